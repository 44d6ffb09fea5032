namespace WMS.Ctrl
{ 
    /// <summary>
    /// 多选，单选类型
    /// </summary>
    public enum DataSlectType
    {
        MultiSelect,
        RadioSelect,
        //设计器使用的名称
        Single = RadioSelect, SINGLE = RadioSelect, Normal = RadioSelect, vc_userSelect = RadioSelect,
        Multi = MultiSelect, Multiple = MultiSelect, vc_goodsSelect = MultiSelect
    }
}
