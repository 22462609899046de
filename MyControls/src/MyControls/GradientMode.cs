/*
 * Five gradient modes; Vertical is 0, so it is the default value.
 */
namespace MyControls
{
    public enum GradientMode
    {
        Vertical,
        VerticalCenter,
        Horizontal,
        HorizontalCenter,
        Diagonal
    }
}
