// log4net 读取 FenviRio.exe.config 中的 log4net 节(控制台与 exe 旁 logs/FenviRio.log)
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
