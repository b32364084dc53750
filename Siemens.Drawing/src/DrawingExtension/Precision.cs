using System;

namespace Siemens.DrawingExtension
{
    /// <summary>
    /// Contains utility methods to compare doubles for equality, and determine which one is the closest to a third value.
    /// </summary>
    public static class Precision
    {
        /// <summary>
        /// The double-precision machine epsilon, 2^-53 (around 1.11E-16).
        /// </summary>
        public static readonly double DoublePrecision = Math.Pow(2, -53);
        
        /// <summary>
        /// The default maximum difference tolerance.
        /// </summary>
        private static readonly double DefaultDoubleAccuracy = DoublePrecision*10;

        /// <summary>
        /// Determines whether the two double numbers are almost equal, according to the default maximum difference tolerance. This method differs from the other equality method, by the way that this one that checks if the difference between the two numbers is less than the maximum tolerance.
        /// </summary>
        /// <param name="a"> 左值. </param>
        /// <param name="b"> 右值. </param>
        /// <returns> true if the numbers are almost equal, false if they are not. </returns>
        public static bool AlmostEqual(this double a, double b) => AlmostEqualNorm(a, b, a - b, DefaultDoubleAccuracy);

        /// <summary>
        /// Determines whether the two double numbers are almost equal, according to the custom defined maximum absolute error. This method differs from the other equality method, by the way that this one that checks if the difference between the two numbers is less than the maximum tolerance.
        /// </summary>
        /// <param name="a"> 左值. </param>
        /// <param name="b"> 右值. </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> true if the numbers are almost equal, false if they are not. </returns>
        public static bool AlmostEqual(this double a, double b, double maximumAbsoluteError) => AlmostEqualNorm(a, b, a - b, maximumAbsoluteError);

        /// <summary>
        /// Determines whether the two double numbers are almost equal, according to the given number of decimal places. 
        /// </summary>
        /// <param name="a"> 左值. </param>
        /// <param name="b"> 右值. </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns></returns>
        public static bool AlmostEqual(this double a, double b, int decimalPlaces) => AlmostEqualNorm(a, b, a - b, Math.Pow(10, -decimalPlaces));

        /// <summary>
        /// Determines whether the first value is larger than the second. 
        /// </summary>
        /// <param name="a"> 左值. </param>
        /// <param name="b"> 右值. </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> true if the values are not almost equal and if the first value is greater than the second. </returns>
        public static bool IsLarger(this double a, double b, double maximumAbsoluteError)
        {
            // NaN fails every ordering test here, so a NaN on either side returns false rather
            // than reaching the tolerance comparison.
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            // A positive result needs a difference of at least maximumAbsoluteError; with
            // tolerance 0.01, 1.005 is not larger than 1.0 but 1.02 is.
            return a.CompareTo(b, maximumAbsoluteError) > 0;
        }

        /// <summary>
        /// Determines whether the first value is larger or almost equal to the second. 
        /// </summary>
        /// <param name="a"> 左值. </param>
        /// <param name="b"> 右值. </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> true if the values are almost equal or if the first value is greater than the second. </returns>
        public static bool IsLargerOrAlmostEqual(this double a, double b, double maximumAbsoluteError)
        {
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            // A difference smaller than the tolerance counts as equal, so 0.999 is larger-or-equal
            // to 1.0 with tolerance 0.01.
            return a.CompareTo(b, maximumAbsoluteError) >= 0;
        }

        /// <summary>
        /// Determines whether the first value is larger than the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns> true if the values are not almost equal and if the first value is greater than the second. </returns>
        public static bool IsLarger(this double a, double b, int decimalPlaces)
        {
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            // The int overload is the decimal-places variant; passing a literal like 2 instead of
            // 2.0 selects it, not the absolute-error one.
            return a.CompareTo(b, decimalPlaces) > 0;
        }

        /// <summary>
        /// Determines whether the first value is larger or almost equal to the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns> true if the values are almost equal or if the first value is greater than the second. </returns>
        public static bool IsLargerOrAlmostEqual(this double a, double b, int decimalPlaces)
        {
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            return a.CompareTo(b, decimalPlaces) >= 0;
        }

        /// <summary>
        /// Determines whether the first value is smaller than the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> true if the values are not almost equal and if the first value is smaller than the second. </returns>
        public static bool IsSmaller(this double a, double b, double maximumAbsoluteError)
        {
            // Mirrors IsLarger: NaN always gives false, so IsSmaller and IsLargerOrAlmostEqual are
            // not complements when NaN is involved.
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            return a.CompareTo(b, maximumAbsoluteError) < 0;
        }

        /// <summary>
        /// Determines whether the first value is smaller or almost equal to the the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> true if the values are almost equal or if the first value is smaller than the second. </returns>
        public static bool IsSmallerOrAlmostEqual(this double a, double b, double maximumAbsoluteError)
        {
            // Values within the tolerance count as equal and therefore pass this test even when a
            // is slightly above b.
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            return a.CompareTo(b, maximumAbsoluteError) <= 0;
        }


        /// <summary>
        /// Determines whether the first value is smaller than the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns> true if the values are not almost equal and if the first value is smaller than the second. </returns>
        public static bool IsSmaller(this double a, double b, int decimalPlaces)
        {
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            return a.CompareTo(b, decimalPlaces) < 0;
        }

        /// <summary>
        /// Determines whether the first value is smaller or almost equal to the the second. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns> true if the values are almost equal or if the first value is smaller than the second. </returns>
        public static bool IsSmallerOrAlmostEqual(this double a, double b, int decimalPlaces)
        {
            if (double.IsNaN(a) || double.IsNaN(b)) return false; // CompareTo nan always results in false.
            return a.CompareTo(b, decimalPlaces) <= 0;
        }

        /// <summary>
        /// Returns value that is between the two bounds. 
        /// </summary>
        /// <param name="value"> </param>
        /// <param name="small"> The minimum possible value.This parameter doesn't have to be a real min value.</param>
        /// <param name="large"> The maximum possible value. This parameter doesn't have to be a real max value.</param>
        /// <returns> The value that is between the bounds. Returns the small bound if the value is smaller than the bound, and large bound if the value is larger than the bound. </returns>
        /// <remarks>This method should not be confused with the Clamp method of the Mathf and other similar functions. Clamp limits the value, whereas Between does not modify the value - it returns the value if it is in bounds, otherwise it returns the appropriate bound. </remarks>
        public static double Between(this double value, double small, double large)
        {
            // The small bound is tested first, so if small is greater than large, any value below
            // small returns small even though it also exceeds large.
            if (value < small) return small;
            else if (value > large) return large;
            else return value;
        }

        /// <summary>
        /// Returns value that is between the two bounds. 
        /// </summary>
        /// <param name="value"> </param>
        /// <param name="small"> The minimum possible value.This parameter doesn't have to be a real min value.</param>
        /// <param name="large"> The maximum possible value. This parameter doesn't have to be a real max value.</param>
        /// <returns> The value that is between the bounds. Returns the small bound if the value is smaller than the bound, and large bound if the value is larger than the bound. </returns>
        /// <remarks>This method should not be confused with the Clamp method of the Mathf and other similar functions. Clamp limits the value, whereas Between does not modify the value - it returns the value if it is in bounds, otherwise it returns the appropriate bound. </remarks>
        public static int Between(this int value, int small, int large)
        {
            // Same ordering as the double overload: small wins when the bounds are reversed.
            if (value < small) return small;
            else if (value > large) return large;
            else return value;
        }

        /// <summary>
        /// Compares two doubles with the selected decimal place precision. 
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="decimalPlaces"> </param>
        /// <returns> </returns>
        private static int CompareTo(this double a, double b, int decimalPlaces)
        {
            // NaN is passed to double.CompareTo, which orders NaN below every number; callers
            // above filter NaN out before reaching here.
            if (double.IsNaN(a) || double.IsNaN(b))
                return a.CompareTo(b);

            // Infinities skip the tolerance test because their difference is infinite or NaN; the
            // plain comparison orders them correctly.
            if (double.IsInfinity(a) || double.IsInfinity(b))
                return a.CompareTo(b);

            // Equality within the decimal-places rule maps to 0 so callers see near-equal values
            // as equal rather than ordered.
            if(a.AlmostEqual(b, decimalPlaces))
                return 0;
            return a.CompareTo(b);
        }

        /// <summary>
        /// Compares two doubles with the selected maximum absolute error specified by preciseness. 
        /// </summary>
        /// <param name="a"> left as. </param>
        /// <param name="b"> right. </param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns> </returns>
        private static int CompareTo(this double a, double b, double maximumAbsoluteError)
        {
            // Same NaN handling as the decimal-places overload.
            if (double.IsNaN(a) || double.IsNaN(b))
                return a.CompareTo(b);

            // Infinities compare exactly, without tolerance.
            if (double.IsInfinity(a) || double.IsInfinity(b))
                return a.CompareTo(b);

            // Strict less-than: a difference exactly equal to maximumAbsoluteError is not treated
            // as equal.
            if (a.AlmostEqual(b, maximumAbsoluteError))
                return 0;
            return a.CompareTo(b);
        }

        /// <summary>
        /// Determines whether the two double numbers are almost equal, according to the given maximum absolute error tolerance. This method differs from the other equality method, by the way that this one that checks if the difference between the two numbers is less than the maximum tolerance.
        /// </summary>
        /// <param name="a"> </param>
        /// <param name="b"> </param>
        /// <param name="diff"> The difference between the two values. If known, it saves one subtraction operation</param>
        /// <param name="maximumAbsoluteError"> </param>
        /// <returns></returns>
        private static bool AlmostEqualNorm(this double a, double b, double diff, double maximumAbsoluteError)
        {
            // Two infinities of the same sign are equal; any infinity against a finite value or
            // the opposite infinity is not.
            if (double.IsInfinity(a) || double.IsInfinity(b))
                return a == b; // If any of them is infinite, they return true only if they are the same infinity value, otherwise false.

            if (double.IsNaN(a) || double.IsNaN(b)) 
                return false; // Always return false if compared with NaN.
            
            // Strict bound: with the default tolerance of 10 × 2^-53 (about 1.11E-15), only
            // differences below that count as equal, which suits values near 1 but is stricter
            // than rounding error for large coordinates.
            return Math.Abs(diff) < maximumAbsoluteError;
        }
    }

}
