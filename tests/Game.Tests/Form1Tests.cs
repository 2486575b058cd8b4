/*
 * Drives a real Form1 through a subclass that can call its protected key and click handlers. Board
 * state is read from the background colour of cells in the form's "table" layout panel. Each test
 * builds a fresh form, sends arrow keys or a restart click, and compares cells with the starting
 * colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Game.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Subclassing gives access to OnKeyUp and InvokeOnClick, which Control keeps protected;
        /// Cell takes column first, then row, matching GetControlFromPosition.
        /// </summary>
        private class TestForm : Form1
        {
            public void Press(Keys key) => OnKeyUp(new KeyEventArgs(key));

            public void ClickRestart() => InvokeOnClick(Controls["btnRestart"], EventArgs.Empty);

            public Color Cell(int col, int row) =>
                ((TableLayoutPanel)Controls["table"]).GetControlFromPosition(col, row).BackColor;
        }

        /// <summary>
        /// Samples a few cells of the starting board; DarkSeaGreen at (2,3) is the cell the arrow
        /// keys move, and DarkOliveGreen at (3,3) is the one it pushes.
        /// </summary>
        private static void AssertStartBoard(TestForm form)
        {
            Assert.Equal(Color.DimGray, form.Cell(0, 0));
            Assert.Equal(Color.DimGray, form.Cell(2, 2));
            Assert.Equal(Color.LightGray, form.Cell(1, 1));
            Assert.Equal(Color.DarkSeaGreen, form.Cell(2, 3));
            Assert.Equal(Color.DarkOliveGreen, form.Cell(3, 3));
            Assert.Equal(Color.DimGray, form.Cell(6, 5));
        }

        [Fact]
        public void StartPaintsTheNewMatchBoard()
        {
            using (var form = new TestForm())
                AssertStartBoard(form);
        }

        [Fact]
        public void ArrowKeysMoveThePlayerAndPushTheBox()
        {
            using (var form = new TestForm())
            {
                // Down moves DarkSeaGreen from (2,3) to (2,4), Right to (3,4), and Up back into
                // (3,3), which pushes DarkOliveGreen on to (3,2).
                form.Press(Keys.Down);
                form.Press(Keys.Right);
                form.Press(Keys.Up);

                Assert.Equal(Color.LightGray, form.Cell(2, 3));
                Assert.Equal(Color.LightGray, form.Cell(3, 4));
                Assert.Equal(Color.DarkSeaGreen, form.Cell(3, 3));
                Assert.Equal(Color.DarkOliveGreen, form.Cell(3, 2));
            }
        }

        [Fact]
        public void OtherKeysLeaveTheBoard()
        {
            using (var form = new TestForm())
            {
                form.Press(Keys.A);
                AssertStartBoard(form);
            }
        }

        [Fact]
        public void RestartPutsTheStartBoardBack()
        {
            using (var form = new TestForm())
            {
                form.Press(Keys.Left);
                Assert.Equal(Color.DarkSeaGreen, form.Cell(1, 3));

                form.ClickRestart();
                AssertStartBoard(form);
                Assert.Equal(Color.LightGray, form.Cell(1, 3));
            }
        }
    }
}
