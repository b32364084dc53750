/*
 * Contract whose single method, InsertGoNowCover, writes into an AutoCAD database using a
 * LayoutDataDto.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Siemens.Drawing.DrawingClient.Model;
using Siemens.Contracts;
using Autodesk.AutoCAD.ApplicationServices;

namespace Siemens.Drawing.Abstract
{
    public interface IInsertTable
    {
        void InsertGoNowCover(Autodesk.AutoCAD.DatabaseServices.Database db, LayoutDataDto summary);
    }
}
