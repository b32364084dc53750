/*
 * One row of the revision record; version, time, page and description are all kept as plain
 * strings.
 */
namespace Siemens.Contracts
{
    /// <summary>
    /// 修改记录
    /// </summary>
    public class VersionFormDto
    {
        public string UpdateVersion { get; set; }

        public string UpdateTime { get; set; }

        public string UpdatePage { get; set; }

        public string UpdateContentDescrption { get; set; }
    }
}
