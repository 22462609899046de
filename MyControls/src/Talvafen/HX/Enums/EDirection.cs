/*
 * Implicit values are Up=0, Down=1, Left=2 and Right=3, so Up is the default.
 */
namespace Talvafen.HX.Enums
{
    /// <summary>
    /// 方向
    /// </summary>
    public enum EDirection
    {
        Up,
        Down,
        Left,
        Right
    }
}
