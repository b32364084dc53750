namespace Siemens.Contracts
{
    /// <summary>
    /// 图框属性: each property fills the block attribute whose tag has its name.
    /// </summary>
    public class TableInfoDto
    {
        public string PROJECT { get; set; }

        public string CUSTOMER { get; set; }

        public string DRAWN { get; set; }

        /// <summary>
        /// 校核日期 yyyy-MM-dd
        /// </summary>
        public string CHKDAT { get; set; }
    }
}
