// Stand-in for the BaByLZN machine-serial library: returns this machine's own identifier.
using System;
using System.IO;

namespace BaByLZN
{
    public class dressnumber
    {
        /// <summary>
        /// 本机序列号: 机器标识(machine-id),读不到时用机器名;从不为空
        /// </summary>
        public static string GetDressNumber()
        {
            foreach (string path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                try
                {
                    if (File.Exists(path))
                    {
                        string id = File.ReadAllText(path).Trim();
                        if (id.Length > 0) return id;
                    }
                }
                catch (Exception) { }
            }
            return Environment.MachineName + "-" + Environment.ProcessorCount;
        }
    }
}
