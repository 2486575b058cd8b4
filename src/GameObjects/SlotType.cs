/*
 * Kinds of grid cell; Slot maps each kind to a color.
 */
namespace Game.GameObjects
{
    public enum SlotType
    {
        Wall,
        Plyr,
        Boxx,
        None,
    }
}
