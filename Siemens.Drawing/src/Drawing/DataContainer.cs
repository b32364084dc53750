/*
 * Loads drawing and layout parameters from a JSON file and makes sure each device drawing it names
 * is present in the local service folder, downloading any that are missing. Callers check
 * IsItialization before plotting. It is true only when the JSON loaded, the device list is not
 * empty and every device drawing is on disk.
 */
using Newtonsoft.Json;
using RestSharp;
using Siemens.Contracts;
using Siemens.DrawingExtension;
using Siemens.Drawing.Extensions;
using System;
using System.IO;
using System.Windows.Forms;

namespace Siemens.Drawing
{
    public class DataContainer
    {
        public DrawDataDto DrawDataDto { get; set; } = new DrawDataDto(); 

        public LayoutDataDto LayoutDataDto { get; set; } = new LayoutDataDto(); 
    
        public string  ProjectId { get; set; }

        /// <summary>
        /// Set only in the constructor; it stays false for non-JSON files, a null payload or
        /// missing DTOs, an empty device list, a path outside the service folder, or a failed
        /// download.
        /// </summary>
        public readonly bool IsItialization;
        /// <summary>
        /// Any extension other than .json (compared ignoring case) leaves the default empty DTOs in
        /// place.
        /// </summary>
        public DataContainer(string dataFile, string serviceUrl = null)
        {
            serviceUrl = serviceUrl ?? Config.ServiceUrl;
            var endsWith = Path.GetExtension(dataFile).ToUpper();

            if (endsWith.Equals(".JSON"))
            {
                string jsonStr = File.ReadAllText(dataFile);
                var data = JsonConvert.DeserializeObject<Data>(jsonStr);
                if (data == null) return;
                if (data.DrawDataDto == null || data.LayoutDataDto == null) return;
                data.DrawDataDto.DeviceDtos.ForEach(m =>
                {
                    // Appends to each device name one of two fixed tags, chosen by its IsLayout
                    // flag.
                    m.Name = m.IsLayout ? m.Name + "_布局页" : m.Name + "_地面页";
                });

                DrawDataDto = data.DrawDataDto;
                if (DrawDataDto == null) return;
                LayoutDataDto = data.LayoutDataDto;
                ProjectId = data.ProjectId;

                // Builds a zero-padded year-month-day stamp for the check date; for example, month
                // 3 and day 7 give the year followed by "-03-07".
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                int day = DateTime.Now.Day;
                string nowTime = year.ToString();
                if (month < 10) nowTime += "-0" + month.ToString();
                else nowTime += "-" + month.ToString();

                if (day < 10) nowTime += "-0" + day.ToString();
                else nowTime += "-" + day.ToString();

                LayoutDataDto.TableInfoDto.CHKDAT = nowTime;


                bool anyFileDownLoad = false;
                bool downLoadFailed = false;
                if (!Directory.Exists(Config.ServicePath))
                {
                    Directory.CreateDirectory(Config.ServicePath);
                }
                // Files already in the service folder are reused, and missing ones are downloaded
                // from serviceUrl plus the FileId. The loop stops at the first path that resolves
                // outside the folder or at the first failed download.
                foreach (var device in DrawDataDto.DeviceDtos)
                {
                    string fileSaveToLocalPath = Path.Combine(Config.ServicePath, device.FileId+".dwg");
                    if (!IsInsideFolder(Config.ServicePath, fileSaveToLocalPath))
                    {
                        downLoadFailed = true;
                        break;
                    }
                    if (System.IO.File.Exists(fileSaveToLocalPath))
                    {
                        if (!anyFileDownLoad) anyFileDownLoad = true;
                        continue;
                    }
                    bool downLoadSuccess = HttpClientExtension.DownloadFile(serviceUrl + device.FileId, fileSaveToLocalPath);
                    if (!downLoadSuccess)
                    {
                        downLoadFailed = true;
                        break;
                    }
                    if (!anyFileDownLoad) anyFileDownLoad = true;
                }
                // An empty device list leaves anyFileDownLoad false, so initialization fails in
                // that case too.
                IsItialization = anyFileDownLoad;
                if (downLoadFailed) IsItialization = false;
            }


        }

        /// <summary>
        /// Normalizes the base to exactly one trailing separator before the prefix test, so a
        /// sibling folder such as Service2 does not count as inside Service; the comparison ignores
        /// case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
