/// <summary>
/// The pages of 主神_底部按钮组视图.
/// </summary>
public enum 主神底部按钮类型 : byte
{
    首页,
    属性,
    战斗,
}
