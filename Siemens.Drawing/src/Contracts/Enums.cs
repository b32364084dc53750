namespace Siemens.Contracts
{
    /// <summary>
    /// 洞口用途
    /// </summary>
    public enum DoorUseageType
    {
        Examine,
        Control,
        Passage,
        Window
    }

    /// <summary>
    /// 开门方式
    /// </summary>
    public enum OpenType
    {
        Inside,
        Outside,
        Double
    }

    /// <summary>
    /// 门型
    /// </summary>
    public enum DoorType
    {
        SWING,
        SWING_WITH_MULLION,
        SLIDING
    }

    public enum DeviceType
    {
        Bed,
        Electric
    }

    public enum ProductType
    {
        Mid
    }

    /// <summary>
    /// 墙的方位; the upper-case names are the same values.
    /// </summary>
    public enum LocationType
    {
        Top,
        Bottom,
        Left,
        Right,
        TOP = Top,
        BOTTOM = Bottom,
        LEFT = Left,
        RIGHT = Right
    }
}
