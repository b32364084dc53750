/*
 * Contract with two plot methods: one works on an AutoCAD database, and H5Plot returns a string.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Siemens.Contracts;
using Siemens.Drawing.DrawingClient.Model;

namespace Siemens.Drawing.Abstract
{
    public interface IRequest
    {
        void AutoCADPlot(Autodesk.AutoCAD.DatabaseServices.Database db);
        string H5Plot();
    }
}
