/*
 * Nine positions, each pairing top, middle or bottom with left, center or right.
 */
namespace BM
{

    public enum Alignment
    {

        TopLeft,

        TopCenter,

        TopRight,

        MiddleLeft,

        MiddleCenter,

        MiddleRight,

        BottomLeft,

        BottomCenter,

        BottomRight

    }
}
