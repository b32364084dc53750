/*
 * Contract that hands out the shape-drawing and file services as a pair.
 */
namespace Siemens.Drawing.Abstract
{
    public interface IDrawingManager
    {
        IDrawingShape GetDrawingShape();
        IDrawingFile GetDrawingFile();
    }
}
