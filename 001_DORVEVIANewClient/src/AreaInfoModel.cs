using System;

namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 省市区域
    /// </summary>
    public class AreaInfoModel
    {
        public Guid ID { get; set; }
        public Guid ParentID { get; set; }
        public string Name { get; set; }
        public int OrderNum { get; set; }
    }
}
