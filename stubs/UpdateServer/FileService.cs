// Stands in for the outside update server that the client's updater (UpdateClass) calls.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using FenlaRa.SXUpdate;

namespace UpdateServer
{
    /// <summary>
    /// 升级服务：版本号取自 Root/产品/version.txt，升级文件为该目录下的其余文件
    /// </summary>
    public class FileService : IFileService
    {
        /// <summary>
        /// Serves update files from a product folder directly under Root. GetVersion reads
        /// version.txt, GetFileName lists the other files as sorted '/'-separated relative paths,
        /// and GetFile returns a file's bytes. Resolve rejects any path that leaves the product
        /// folder with a FaultException.
        /// </summary>
        private const string VersionFile = "version.txt";

        public static string Root;

        public string GetVersion(string product)
        {
            string file = Resolve(product, VersionFile);
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }

        public string[] GetFileName(string product)
        {
            string dir = Resolve(product, "");
            if (!Directory.Exists(dir))
            {
                return new string[0];
            }
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(dir.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .Where(f => f != VersionFile)
                .OrderBy(f => f, StringComparer.Ordinal)
                .ToArray();
        }

        public byte[] GetFile(string product, string fileName)
        {
            string file = Resolve(product, fileName);
            if (!File.Exists(file) || Path.GetFileName(file) == VersionFile)
            {
                throw new FaultException("没有这个升级文件：" + fileName);
            }
            return File.ReadAllBytes(file);
        }

        /// <summary>
        /// 产品目录（Root 下一级）中的路径；不许走出产品目录
        /// </summary>
        private static string Resolve(string product, string fileName)
        {
            char sep = Path.DirectorySeparatorChar;
            string root = Path.GetFullPath(Root).TrimEnd(sep);
            string dir = Path.GetFullPath(Path.Combine(root, product ?? "")).TrimEnd(sep);
            string path = Path.GetFullPath(Path.Combine(dir, (fileName ?? "").Replace('\\', '/')));
            if (Path.GetDirectoryName(dir) != root || !(path + sep).StartsWith(dir + sep, StringComparison.Ordinal))
            {
                throw new FaultException("路径越界：" + product + "/" + fileName);
            }
            return path.TrimEnd(sep);
        }
    }
}
