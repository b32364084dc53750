using System;

namespace Siemens.Contracts.Extension
{
    /// <summary>
    /// 日志: writes through the plug-in's log4net loggers.
    /// </summary>
    public static class Log4netExtension
    {
        public static void WriteLog(Exception ex, string infor = "发生常规异常：") => Siemens.Drawing.Extensions.Log4netExtension.WriteLog(ex, infor);
    }
}
