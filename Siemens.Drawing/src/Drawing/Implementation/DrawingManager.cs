/*
 * Factory that returns a new DrawingShape or DrawingFile on every call; no instance is cached or
 * shared.
 */
using Siemens.Drawing.Abstract;
using Siemens.Drawing.Implementation;

namespace Siemens.Drawing.Implementation
{
    public class DrawingManager : IDrawingManager
    {
        public IDrawingShape GetDrawingShape()
        {
            return new DrawingShape();
        }

        public IDrawingFile GetDrawingFile()
        {
            return new DrawingFile();
        }
    }
}
