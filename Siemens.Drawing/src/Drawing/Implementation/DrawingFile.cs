/*
 * Copies device drawings into a database as block definitions. For each device, the path is the
 * configured service folder plus FileId and .dwg. That drawing is read into a side database and
 * inserted under the device Name.
 */
using Siemens.Drawing.Abstract;
using Siemens.Contracts;
using System.IO;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;

namespace Siemens.Drawing.Implementation
{
    public class DrawingFile : IDrawingFile
    {
        public bool DownLoadDevices(Database database, DrawDataDto drawDataDto)
        {
            var serverPath = Config.ServicePath;

            // Per-device results are ignored, so a missing file or an empty name is skipped and
            // the method still returns true.
            foreach (var deviceDto in drawDataDto.DeviceDtos)
            {
                string filePath = Path.Combine(serverPath, deviceDto.FileId + ".dwg");
                CombineBlock(database, filePath, deviceDto.Name);
            }

            return true;
        }

        private bool CombineBlock(Database database, string filePath, string blockName)
        {
            if (!File.Exists(filePath)) return false;
            if (string.IsNullOrEmpty(blockName)) return false;
            using (Database database1 = new Database(false, true))
            {
                database1.ReadDwgFile(filePath, FileShare.Read, false, "");
                ObjectIdCollection objIds = new ObjectIdCollection();
                using (var trans = database1.TransactionManager.StartTransaction())
                {
                    // With preserveSourceDatabase true, Insert copies the source drawing into
                    // database as block blockName and leaves database1 intact until the using
                    // block disposes it.
                    database.Insert(blockName, database1, true);
                    trans.Commit();
                }
                return true;
            }
        }
    }
}
