namespace Siemens.Contracts
{
    /// <summary>
    /// 图纸变体开关
    /// </summary>
    public class SwitchInfoDto
    {
        /// <summary>
        /// 电缆沟(true) 或 明线槽(false)
        /// </summary>
        public bool IsCableTrench { get; set; }

        public bool IsInstallPackage { get; set; }

        public string ExamineBedName { get; set; }
    }
}
