using Autodesk.AutoCAD.DatabaseServices;
using System.Collections.Generic;

namespace Siemens.DrawingExtension
{
    /// <summary>
    /// 炸开块参照与偏移曲线, keeping only the results of the asked type.
    /// </summary>
    public static class ExplodeExtension
    {
        /// <summary>
        /// 炸开块参照; with isDeep, nested block references are exploded as well. The results are
        /// new entities, not in any database.
        /// </summary>
        public static List<T> GetExplode<T>(this BlockReference blockReference, bool isDeep) where T : Entity
        {
            var result = new List<T>();
            var objects = new DBObjectCollection();
            blockReference.Explode(objects);
            foreach (DBObject item in objects)
            {
                if (isDeep && item is BlockReference nested) result.AddRange(nested.GetExplode<T>(true));
                else if (item is T entity) result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// 偏移曲线, the first offset curve of type T, or null.
        /// </summary>
        public static T GetOffsetCurvesT<T>(this Curve curve, double offsetDist) where T : Curve
        {
            foreach (DBObject item in curve.GetOffsetCurves(offsetDist))
            {
                if (item is T result) return result;
            }
            return null;
        }
    }
}
