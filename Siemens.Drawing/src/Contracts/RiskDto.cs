/*
 * Holds one risk notice's text, an entry in the layout data's risk list.
 */
namespace Siemens.Contracts
{
    /// <summary>
    /// 风险提示
    /// </summary>
    public class RiskDto
    {
        /// <summary>
        /// Stays null unless set.
        /// </summary>
        public string RiskContent { get; set; }
    }
}
