namespace WMS.Ctrl
{ 
    /// <summary>
    /// 多选，单选类型
    /// </summary>
    public enum DataSlectType
    {
        MultiSelect,
        RadioSelect
    }
}
