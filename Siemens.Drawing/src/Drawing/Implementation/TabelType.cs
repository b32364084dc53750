/*
 * Lists tab function types: record, device and risk tables, and cable visibility.
 */
namespace Siemens.Drawing.Implementation
{
    /// <summary>
    /// tab功能类型
    /// </summary>
    public enum TabelType
    {
        记录表,
        设备表,
        风险表,
        电缆显隐
    }
}
