namespace Siemens.Contracts
{
    /// <summary>
    /// drawingParameter.json 的根对象: the plan to draw and the sheets to fill.
    /// </summary>
    public class Data
    {
        public string ProjectId { get; set; }

        public DrawDataDto DrawDataDto { get; set; }

        public LayoutDataDto LayoutDataDto { get; set; }
    }
}
