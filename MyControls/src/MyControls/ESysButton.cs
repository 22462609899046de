namespace MyControls
{
    /// <summary>
    /// Normal is zero, so an unassigned button kind defaults to Normal.
    /// </summary>
    public enum ESysButton
    {
        Normal, //正常
        Close,  //关闭
        Close_Mini  //小关闭
    }
}
