/*
 * A single board cell whose mutable Type decides its color, with a factory method for each kind of
 * cell.
 */
using System.Drawing;

namespace Game.GameObjects
{
    public class Slot
    {
        /// <summary>
        /// NewMatch calls these once per cell, so no two grid positions share a Slot.
        /// </summary>
        public static Slot NewWall() => new Slot { Type = SlotType.Wall };

        public static Slot NewPlyr() => new Slot { Type = SlotType.Plyr };

        public static Slot NewBoxx() => new Slot { Type = SlotType.Boxx };

        public static Slot NewNone() => new Slot { Type = SlotType.None };

        public Slot[,] Game { get; set; }

        public SlotType Type { get; set; }

        public Color Color
        {
            get
            {
                // Empty cells, and any type not listed, show as light gray.
                switch (Type)
                {
                    case SlotType.Wall: return Color.DimGray;
                    case SlotType.Plyr: return Color.DarkSeaGreen;
                    case SlotType.Boxx: return Color.DarkOliveGreen;
                    default: return Color.LightGray;
                }
            }
        }

    }
}
