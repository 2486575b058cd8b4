/*
 * Declares a single parameterless Move operation for movable types.
 */
namespace Game.GameObjects
{
    public interface IMovable
    {
        void Move();
    }
}
