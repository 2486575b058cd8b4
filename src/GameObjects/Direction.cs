/*
 * Four arrow directions plus None, used for unmapped keys.
 */
namespace Game.GameObjects
{
    public enum Direction
    {
        Up,
        Down,
        Left,
        Right,
        None
    }
}
