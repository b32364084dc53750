/*
 * Carries the input for one dimension: three coordinate pairs, two fixed distances, a rotation
 * mode, a direction, an integer text type, an optional layer name and an angle flag. It holds no
 * logic. Every member is an auto-property, and IsAngle defaults to false.
 */
namespace Siemens.Contracts
{
    public  class DimensionData
    {
        public double X1 { get; set; }

        public double Y1 { get; set; }
        public double X2 { get; set; }

        public double Y2 { get; set; }
        public double X3 { get; set; }

        public double Y3 { get; set; }
        //leadDimFixedOffsetDistance扩展线和(合谁)进线固定长度

        public  double PointFixedDistance { get; set; }
        /// <summary>
        /// leadDimFixedDistance 箭头和leader(被合谁进线)线固定长度
        /// </summary>
        public double LeadFixedDistance { get; set; }


        //两种转换方式
        public RotateDimensionType RotateDimensionType { get; set; }
        /// <summary>
        /// 标注方向
        /// </summary>
        public LocationType DirectionType { get; set; }
        /// <summary>
        /// 标注文字类型
        /// </summary>
        public int TextType { get; set; }
        /// <summary>
        /// 是否指定图层
        /// </summary>

        public string CustomLayer { get; set; }

        /// <summary>
        /// 是否是角度标
        /// </summary>
        public bool IsAngle { get; set; } = false;
    }
}
