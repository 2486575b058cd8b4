/*
 * Draws the board as a grid of colored labels and drives it from the arrow keys and the Restart
 * label. The constructor sizes and centers the table from the game's row and column counts, puts a
 * label in every cell, then paints them. Each key release or restart changes the shared
 * GameContainer, and SyncColors then repaints every label from it.
 */
using Game.GameObjects;
using System;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        private readonly GameContainer game = new GameContainer
        {
            Game = GameContainer.NewMatch()
        };

        private int TableCellSize
        {
            get
            {
                return 40;
            }
        }

        public Form1()
        {
            InitializeComponent();
            InitStyles();

            // Labels are added after InitStyles has set the column and row counts, so every (i, j)
            // position exists. SyncColors later finds the labels by those same positions.
            for (var i = 0; i < game.ColCount; i++)
            {
                for (var j = 0; j < game.RowCount; j++)
                {
                    var cellLabel = new Label
                    {
                        Dock = DockStyle.Fill,
                        Margin = new Padding(1)
                    };

                    table.Controls.Add(cellLabel, i, j);
                }
            }

            SyncColors();
        }

        private void InitStyles()
        {
            InitTablePosition();
            InitTableRowStyles();
            InitTableColumnStyles();
        }

        private void InitTablePosition()
        {
            table.ColumnCount = game.ColCount;
            table.Width = TableCellSize * game.ColCount;

            table.RowCount = game.RowCount;
            table.Height = TableCellSize * game.RowCount;

            // Centers the table. A 7 by 6 board is 280 by 240 pixels, so in a 1010 by 609 client
            // area Left is 365 and Top is (609 - 240) / 2 = 184.
            table.Top = (this.ClientSize.Height - table.Height) / 2;
            table.Left = (this.ClientSize.Width - table.Width) / 2;
        }

        private void InitTableRowStyles()
        {
            // Clears the styles set in InitializeComponent. Every row then gets the same percent
            // weight, so the rows split the table height evenly.
            table.RowStyles.Clear();
            for (var i = 0; i < game.RowCount; i++)
                table.RowStyles.Add(new RowStyle(SizeType.Percent, TableCellSize));
        }

        private void InitTableColumnStyles()
        {
            table.ColumnStyles.Clear();
            for (var i = 0; i < game.ColCount; i++)
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, TableCellSize));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void SyncColors()
        {
            for (var x = 0; x < game.ColCount; x++)
            {
                for (var y = 0; y < game.RowCount; y++)
                {
                    // Column x and row y match GetSlotColor's (col, row) parameter order.
                    table
                        .GetControlFromPosition(x, y)
                        .BackColor = game.GetSlotColor(x, y);
                }
            }
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys other than the four arrows leave None, so nothing moves, but the board is still
            // repainted.
            var moveDir = Direction.None;
            if (e.KeyCode == Keys.Up) moveDir = Direction.Up;
            if (e.KeyCode == Keys.Down) moveDir = Direction.Down;
            if (e.KeyCode == Keys.Left) moveDir = Direction.Left;
            if (e.KeyCode == Keys.Right) moveDir = Direction.Right;

            if (moveDir != Direction.None)
                game.MovePlayer(moveDir);

            this.SyncColors();
            this.Refresh();
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            // NewMatch builds new Slot objects, so earlier moves do not carry over. Its grid must
            // keep the same size as the labels already in the table.
            this.game.Game = GameContainer.NewMatch();
            this.SyncColors();
            this.Refresh();
        }
    }
}
