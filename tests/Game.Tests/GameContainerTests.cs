/*
 * Checks GameContainer.MovePlayer on one-row grids: walls, chains of boxes, the grid edge and a
 * board with no player. A helper turns a list of slots into a 1-by-n grid, makes one move and
 * returns the slot types from left to right.
 */
using System;
using Game.GameObjects;
using Xunit;

namespace Game.Tests
{
    public class GameContainerTests
    {
        /// <summary>
        /// Element i of row becomes column i of row 0, and the types are read back from the same
        /// array that was set as Game.
        /// </summary>
        private static SlotType[] MoveInRow(Direction direction, params Slot[] row)
        {
            var slots = new Slot[1, row.Length];
            for (var col = 0; col < row.Length; col++) slots[0, col] = row[col];

            new GameContainer { Game = slots }.MovePlayer(direction);

            var types = new SlotType[row.Length];
            for (var col = 0; col < row.Length; col++) types[col] = slots[0, col].Type;
            return types;
        }

        [Fact]
        public void WallStopsThePlayer()
        {
            Assert.Equal(
                new[] { SlotType.Wall, SlotType.Plyr },
                MoveInRow(Direction.Left, Slot.NewWall(), Slot.NewPlyr()));
        }

        [Fact]
        public void LineOfBoxesMovesTogetherUnlessItEndsAtAWall()
        {
            // Going Right from Plyr, Boxx, Boxx, None, the free slot at the end lets both boxes
            // shift one column, and the player lands in column 1; with a Wall there instead,
            // nothing moves.
            Assert.Equal(
                new[] { SlotType.None, SlotType.Plyr, SlotType.Boxx, SlotType.Boxx },
                MoveInRow(Direction.Right, Slot.NewPlyr(), Slot.NewBoxx(), Slot.NewBoxx(), Slot.NewNone()));

            Assert.Equal(
                new[] { SlotType.Plyr, SlotType.Boxx, SlotType.Boxx, SlotType.Wall },
                MoveInRow(Direction.Right, Slot.NewPlyr(), Slot.NewBoxx(), Slot.NewBoxx(), Slot.NewWall()));
        }

        [Fact]
        public void StepOffTheGridEdgeDoesNothing()
        {
            Assert.Equal(
                new[] { SlotType.Plyr, SlotType.None },
                MoveInRow(Direction.Left, Slot.NewPlyr(), Slot.NewNone()));

            Assert.Equal(
                new[] { SlotType.Plyr, SlotType.Boxx },
                MoveInRow(Direction.Right, Slot.NewPlyr(), Slot.NewBoxx()));
        }

        [Fact]
        public void NoPlayerOnTheBoardThrows()
        {
            var game = new GameContainer { Game = new[,] { { Slot.NewNone(), Slot.NewBoxx() } } };

            // Assert.Throws passes only if the thrown type is exactly Exception, not a derived
            // type.
            Assert.Throws<Exception>(() => game.MovePlayer(Direction.Left));
        }
    }
}
