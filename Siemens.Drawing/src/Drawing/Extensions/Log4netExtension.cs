/*
 * Sets up log4net on first use of the class and exposes two helpers: WriteLog on an exception goes
 * to the error logger, and WriteLog on a string goes to the info logger. The static constructor
 * fetches both loggers and loads log4net.config from the assembly's folder. It then moves the two
 * rolling-file appenders into a log folder beside the assembly. ModifyLogPath can also be called
 * later to move them again.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository;
using System;
using System.Linq;
using System.IO;
using log4net.Config;

namespace Siemens.Drawing.Extensions
{
    public static class Log4netExtension
    {
        private static bool Flag = false;

        /// <summary>
        /// Runs before any member is first used, so the loggers and appender paths are in place
        /// before WriteLog writes anything.
        /// </summary>
        static Log4netExtension()
        {
            logError = LogManager.GetLogger("ErrorLog");
            logInfor = LogManager.GetLogger("InforLog");
            if (!Flag)
            {
                // The return value is ignored. If log4net.config is absent, ModifyLogPath still
                // runs but only changes appenders it can find by name.
                InitLog4net();
                //设置log4net的Log最终位置
                ModifyLogPath(new System.IO.DirectoryInfo(typeof(Extensions.Log4netExtension).Assembly.Location).Parent.FullName);
                Flag = true;
            }
        }


        /// <summary>
        /// 初始化Log4net的配置信息
        /// </summary>
        /// <returns></returns>
        private static bool InitLog4net()
        {
            // Looks for log4net.config in the folder that contains this assembly's file.
            string path = Path.Combine(Directory.GetParent(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].Assembly.Location).FullName, "log4net.config");

            if (!File.Exists(path))
            {
                return false;
            }

            FileInfo file = new FileInfo(path);
            // ConfigureAndWatch also re-applies the configuration when the file changes on disk.
            XmlConfigurator.ConfigureAndWatch(file);
            return true;
        }

        /// <summary>
        /// 通过传入Log4net配置文件的路径初始化Log4net
        /// </summary>
        /// <param name="configFile">log4net配置文件的绝对路径</param>
        /// <returns></returns>
        public static bool InitLog4net(string configFile)
        {
            if (!File.Exists(configFile))
                return false;


            FileInfo file = new FileInfo(configFile);
            XmlConfigurator.ConfigureAndWatch(file);
            return true;
        }

        /// <summary>
        /// 修改文件Log的保存位置
        /// </summary>
        public static void ModifyLogPath(string newPath)
        {

            ILoggerRepository repository = LogManager.GetRepository();
            var appenders = repository.GetAppenders().ToList();




            // Only an appender named AppenderError that is a RollingFileAppender is moved. A
            // missing or differently typed one is left untouched.
            var errorAppenders = appenders.Find(m => m.Name == "AppenderError") as RollingFileAppender;
            if (errorAppenders != null)
            {
                // For a newPath of D:\Tools, the file becomes D:\Tools\log\error\. ActivateOptions
                // makes the appender take up the new path.
                errorAppenders.File = Path.Combine(newPath, "log", @"error\");
                errorAppenders.ActivateOptions();
            }

            var inforAppenders = appenders.Find(m => m.Name == "AppenderInfor") as RollingFileAppender;

            if (inforAppenders != null)
            {
                // The info appender gets the same treatment, under log\infor\.
                inforAppenders.File = Path.Combine(newPath, "log", @"infor\");
                inforAppenders.ActivateOptions();
            }
        }

        static ILog logError;
        static ILog logInfor;

        /// <summary>
        /// Logs ex with the infor prefix to the error logger. Nothing is written when the error
        /// level is disabled.
        /// </summary>
        public static void WriteLog(this Exception ex, string infor = "发生常规异常：")
        {
            if (logError.IsErrorEnabled)
            {
                logError.Error(infor, ex);
            }
        }

        /// <summary>
        /// Writes a plain message at info level to the info logger, if that level is enabled.
        /// </summary>
        public static void WriteLog(string infor)
        {
            if (logInfor.IsInfoEnabled)
            {
                logInfor.Info(infor);
            }
        }
    }
}
