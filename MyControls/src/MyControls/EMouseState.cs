/*
 * Five mouse states; Normal is 0, so it is the default value.
 */
namespace MyControls
{
    public enum EMouseState
    {
        Normal,
        Move,
        Down,
        Up,
        Leave
    }
}
