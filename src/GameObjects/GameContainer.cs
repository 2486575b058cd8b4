/*
 * Holds the board as a grid of Slot objects indexed [row, col] and moves the player on it.
 * MovePlayer finds the player by scanning the grid, and TryMove steps one cell, recursively
 * pushing any boxes ahead. A move rewrites the Type of slots in place instead of moving Slot
 * objects.
 */
using System;
using System.Drawing;

namespace Game.GameObjects
{
    public class GameContainer
    {
        /// <summary>
        /// Each call builds new slots in six rows of seven, with the player at column 2, row 3 and
        /// a box directly to its right.
        /// </summary>
        public static Slot[,] NewMatch() => new Slot[,]
        {
            { Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall() },
            { Slot.NewWall(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewWall() },
            { Slot.NewWall(), Slot.NewNone(), Slot.NewWall(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewWall() },
            { Slot.NewWall(), Slot.NewNone(), Slot.NewPlyr(), Slot.NewBoxx(), Slot.NewWall(), Slot.NewNone(), Slot.NewWall() },
            { Slot.NewWall(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewNone(), Slot.NewWall() },
            { Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall(), Slot.NewWall() },
        };

        public Slot[,] Game { get; set; }

        public int RowCount
        {
            get
            {
                return Game.GetLength(0);
            }
        }

        public int ColCount
        {
            get
            {
                return Game.GetLength(1);
            }
        }

        public Color GetSlotColor(int col, int row)
        {
            return this.Game[row, col].Color;
        }

        private (int col, int row) PlayerPosition
        {
            get
            {
                // Scans column by column and returns the first player slot found; a grid with no
                // player throws.
                for (var col = 0; col < ColCount; col++)
                {
                    for (var row = 0; row < RowCount; row++)
                    {
                        if (Game[row, col].Type == SlotType.Plyr)
                            return (col, row);
                    }
                }

                throw new Exception("Player slot not found!");
            }
        }

        private (Slot slot, int col, int row) GetNextSlot(Direction d, int col, int row)
        {
            if (d == Direction.Up) row -= 1;
            if (d == Direction.Down) row += 1;
            if (d == Direction.Left) col -= 1;
            if (d == Direction.Right) col += 1;

            // Stepping off the grid yields a null slot, which TryMove treats as blocked.
            if (row < 0 || row >= RowCount) return (null, -1, -1);
            if (col < 0 || col >= ColCount) return (null, -1, -1);

            return (Game[row, col], col, row);
        }

        public void MovePlayer(Direction direction)
        {
            var (plyrCol, plyrRow) = PlayerPosition;
            TryMove(direction, plyrCol, plyrRow);
        }

        private bool TryMove(Direction direction, int col, int row)
        {
            var currentSlot = Game[row, col];
            var (nextSlot, nextCol, nextRow) = GetNextSlot(direction, col, row);

            if (nextSlot == null) return false;
            if (nextSlot.Type == SlotType.Wall) return false;

            // A box is pushed by first moving it in the same direction, so a line of boxes moves
            // together or not at all. At the start, pressing Right fails because the box at column
            // 3 would hit the wall at column 4, so the player stays. Pressing Left moves the
            // player to column 1.
            if (
                nextSlot.Type == SlotType.Boxx &&
                !TryMove(direction, nextCol, nextRow))
                return false;

            // The target takes the mover's type and the source becomes empty. This runs only after
            // any pushed box has already moved.
            nextSlot.Type = currentSlot.Type;
            currentSlot.Type = SlotType.None;
            return true;
        }
    }
}
