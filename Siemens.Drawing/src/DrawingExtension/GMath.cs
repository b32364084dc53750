/*
 * Radian values for common angles, the factors for converting between degrees and radians, and a
 * generic Swap.
 */
namespace Siemens.DrawingExtension
{
    public static class GMath
    {
        /// <summary>
        /// Multiply degrees by DegreesToRadians to get radians, and radians by RadiansToDegrees to
        /// get degrees; e.g. 90 degrees gives about 1.5708, the value of Radians90.
        /// </summary>
        public const double DegreesToRadians = 0.017453292519943295;

        public const double RadiansToDegrees = 57.29577951308232;

        public const double Radians30 = 0.5235987755982988;

        public const double Radians45 = 0.7853981633974483;

        public const double Radians60 = 1.0471975511965976;

        public const double Radians90 = 1.5707963267948966;

        public const double Radians120 = 2.0943951023931953;

        public const double Radians150 = 2.617993877991494;

        public const double Radians180 = 3.141592653589793;

        public const double Radians210 = 3.665191429188092;

        public const double Radians240 = 4.1887902047863905;

        public const double Radians270 = 4.71238898038469;

        public const double Radians360 = 6.283185307179586;

        /// <summary>
        /// Exchanges the two variables in place through ref parameters, e.g. x=1, y=2 becomes x=2,
        /// y=1.
        /// </summary>
        public static void Swap<T>(ref T x, ref T y)
        {
            T t = x;
            x = y;
            y = t;
        }

    }
}
