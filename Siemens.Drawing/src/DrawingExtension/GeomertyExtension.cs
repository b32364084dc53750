using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Siemens.DrawingExtension
{
    /// <summary>
    /// Point and vector offsets and 2D/3D conversions; all 3D results keep or set Z as written in
    /// each method.
    /// </summary>
    public static class GeomertyExtension
    {
        /// <summary>
        /// X方向偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Point2d ToX(this Point2d p, double x) => p + new Vector2d(x, 0);
        /// <summary>
        /// Y方向偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point2d ToY(this Point2d p, double y) => p + new Vector2d(0, y);
        /// <summary>
        /// XY方向偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point2d ToXY(this Point2d p, double x,double y) => p + new Vector2d(x,y);
        /// <summary>
        /// X偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Point3d ToX(this Point3d p, double x) => p + new Vector3d(x, 0, 0);
        /// <summary>
        /// Y偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point3d ToY(this Point3d p, double y) => p + new Vector3d(0, y, 0);

        /// <summary>
        /// XY偏移
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point3d ToXY(this Point3d p, double x,double y) => p + new Vector3d(x,y,0);

        /// <summary>
        /// 二维转三维
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Point3d To(this Point2d p) => new Point3d(p.X,p.Y,0);
        /// <summary>
        /// 三维转二维
        /// </summary>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Point2d To(this Point3d p2) => new Point2d(p2.X,p2.Y);

        /// <summary>
        /// 向量二转三
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Vector3d To(this Vector2d p) => new Vector3d(p.X, p.Y, 0);

        /// <summary>
        /// 向量三转二
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static Vector2d To(this Vector3d p) => new Vector2d(p.X, p.Y);

        /// <summary>
        /// 取两个点的中心点x,y中间值
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Point2d Center(this Point2d p1, Point2d p2) => new Point2d(p1.X + p2.X, p1.Y + p2.Y) / 2;
        /// <summary>
        /// 取两个点的中心点x,y中间值
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Point3d Center(this Point3d p1, Point3d p2) => new Point3d(p1.X + p2.X, p1.Y + p2.Y, 0) / 2;

        /// <summary>
        /// 相对点定位
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <returns></returns>
        public static Point3d MoveToX(this Point3d p, double x)=> p + new Vector3d(x, 0, 0);

        /// <summary>
        /// 相对点定位
        /// </summary>
        /// <param name="p"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point3d MoveToY(this Point3d p, double y)=> p + new Vector3d(0, y, 0);

        /// <summary>
        /// 相对点定位
        /// </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Point3d MoveToXY(this Point3d p, double x, double y) => p + new Vector3d(x, y, 0);

        /// <summary>
        /// 扩展边界中心点
        /// </summary>
        /// <param name="extents3D"></param>
        /// <returns></returns>
        public static Point3d Center(this Extents3d extents3D) => Center(extents3D.MinPoint, extents3D.MaxPoint);
        /// <summary>
        /// Tolerance is absolute per axis: with 0.0001, (1, 1) and (1.00005, 1) are equal.
        /// </summary>
        public static bool AlmostEqual(this Point2d p1, Point2d p2, double tolerence = 0.0001) => Precision.AlmostEqual(p1.X, p2.X,tolerence) && Precision.AlmostEqual(p1.Y, p2.Y, tolerence);
        /// <summary>
        /// Only X and Y are compared; points differing only in Z count as equal.
        /// </summary>
        public static bool AlmostEqual(this Point3d p1, Point3d p2, double tolerence = 0.0001) => Precision.AlmostEqual(p1.X, p2.X, tolerence) && Precision.AlmostEqual(p1.Y, p2.Y, tolerence);
    }
}
