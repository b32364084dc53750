/*
 * Contract for loading devices from a DrawDataDto into an AutoCAD database, returning a success
 * flag.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Siemens.Contracts;
using Siemens.Drawing.DrawingClient.Model;

namespace Siemens.Drawing.Abstract
{
    public interface IDrawingFile
    {
        bool DownLoadDevices(Database database, DrawDataDto drawDataDto);
    }
}
