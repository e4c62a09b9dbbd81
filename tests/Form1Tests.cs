/*
 * xUnit tests that open a Form1 and play it only through its controls, then check what each move
 * shows and changes. Controls are found by shape, not by name: board and colour squares are
 * single-bordered labels told apart by width, the move counter is the only label with a
 * three-dimensional border, and badges are labels with fixed texts. The board helper rebuilds a
 * column-and-row grid from screen positions, and almostfull repaints that grid so one move can
 * decide the game. The click helper answers modal message boxes from a timer so a click can
 * return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FloodFill2015.Tests
{
    //drives the window as a user does: menu items, colour squares, message boxes
    public class Form1Tests
    {
        /// <summary>
        /// Same order as the colour squares from left to right, which the difficulty test asserts.
        /// </summary>
        private static readonly Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Fuchsia, Color.Yellow, Color.Orange };

        //opens the window as the start does
        private static Form1 start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        //clicks a menu item by its text
        private static void pick(Form1 form, string text)
        {
            // Top-level items and their drop-downs are searched together, so "Reset" and "Easy"
            // are both found; Single throws if a text is absent or appears twice.
            IEnumerable<ToolStripMenuItem> items = form.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>();
            items.Concat(items.SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())).Single(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// FixedSingle matches board and colour squares, and Fixed3D matches the move counter.
        /// </summary>
        private static IEnumerable<Label> labels(Form1 form, BorderStyle style)
        {
            return form.Controls.OfType<Label>().Where(l => l.BorderStyle == style);
        }

        //the board squares as [column, row], from the top-left square
        private static Label[,] board(Form1 form)
        {
            // Every label 32 wide counts as a colour square, and all other single-bordered labels
            // count as board squares.
            List<Label> squares = labels(form, BorderStyle.FixedSingle).Where(l => l.Width != 32).ToList();
            List<int> xs = squares.Select(s => s.Left).Distinct().OrderBy(v => v).ToList();
            List<int> ys = squares.Select(s => s.Top).Distinct().OrderBy(v => v).ToList();
            Label[,] grid = new Label[xs.Count, ys.Count];
            foreach (Label s in squares)
            {
                // Each distinct Left becomes a column and each distinct Top a row, in sorted
                // order; Lefts 10, 40 and 70 give columns 0, 1 and 2. With no squares the grid is
                // 0 by 0.
                grid[xs.IndexOf(s.Left), ys.IndexOf(s.Top)] = s;
            }
            return grid;
        }

        //the colour squares under the board, from the left
        private static Label[] choices(Form1 form)
        {
            return labels(form, BorderStyle.FixedSingle).Where(l => l.Width == 32).OrderBy(l => l.Left).ToArray();
        }

        private static string counter(Form1 form)
        {
            return labels(form, BorderStyle.Fixed3D).Single().Text;
        }

        private static string[] badges(Form1 form)
        {
            // Each of E, M and H must be exactly one label, and only the visible ones are
            // returned, in that order.
            return new[] { "E", "M", "H" }.Where(t => form.Controls.OfType<Label>().Single(l => l.Text == t).Visible).ToArray();
        }

        //starts a game whose board is all red but a green top-left square
        private static Label[,] almostfull(Form1 form, string difficulty)
        {
            pick(form, difficulty);
            Label[,] grid = board(form);
            // The tests assume the game reads square colours from the labels, so repainting them
            // sets up the board.
            foreach (Label s in grid)
            {
                s.BackColor = Color.Red;
            }
            grid[0, 0].BackColor = Color.Green;
            return grid;
        }

        //clicks a colour square and returns the message boxes it showed, each read and closed
        private static List<string> click(Form1 form, Color color)
        {
            Label choice = choices(form).Single(l => l.BackColor == color);
            List<string> shown = new List<string>();
            // Disposing the timer at the end of the using block stops it, so it never closes boxes
            // after the click.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any open form other than Form1 counts as a message box; its non-public
                    // UIAMessage property is read as the text before it is closed.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToArray())
                    {
                        shown.Add((string)box.GetType().GetProperty("UIAMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // The click runs synchronously and does not return while a box is open, so the
                // timer, still ticking during that wait, is what lets it finish. A label has no
                // public click method, so the protected OnClick is invoked.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(choice, new object[] { EventArgs.Empty });
            }
            return shown;
        }

        //the top-left square takes blue and green in turn, which never fills a red board
        private static void stall(Form1 form, int moves)
        {
            for (int move = 1; move <= moves; move++)
            {
                // Odd moves pick blue and even moves pick green, so each pick differs from the
                // current colour and never joins red; 24 moves leave Easy one move from its limit
                // of 25.
                Assert.Empty(click(form, move % 2 == 1 ? Color.Blue : Color.Green));
            }
        }

        [Fact]
        public void Start_ShowsDifficultyMenuAndReset()
        {
            using (Form1 form = start())
            {
                MenuStrip menu = form.Controls.OfType<MenuStrip>().Single();
                Assert.Equal(new[] { "Difficulty", "Reset" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Easy", "Medium", "Hard" }, ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Theory]
        [InlineData("Easy", 14, "0/25", 480, 600)]
        [InlineData("Medium", 16, "0/30", 480, 600)]
        [InlineData("Hard", 44, "0/64", 710, 850)]
        public void Difficulty_BuildsBoardChoicesAndCounter(string difficulty, int side, string count, int width, int height)
        {
            using (Form1 form = start())
            {
                pick(form, difficulty);
                Label[,] grid = board(form);
                // Easy is 14 by 14, so 196 squares.
                Assert.Equal(new[] { side, side }, new[] { grid.GetLength(0), grid.GetLength(1) });
                // Every one of the six colours appears on the new board.
                Assert.Equal(colors.OrderBy(k => k.Name), grid.Cast<Label>().Select(s => s.BackColor).Distinct().OrderBy(k => k.Name));
                Assert.Equal(colors, choices(form).Select(l => l.BackColor));
                Assert.Equal(count, counter(form));
                Assert.Equal(new Size(width, height), form.Size);
            }
        }

        [Fact]
        public void Choice_FloodsOnlyTheJoinedRegion()
        {
            using (Form1 form = start())
            {
                Label[,] grid = almostfull(form, "Easy");
                grid[1, 0].BackColor = Color.Green;
                //touches the region only at a corner
                grid[2, 1].BackColor = Color.Green;
                Assert.Empty(click(form, Color.Blue));
                // Only the two edge-joined green squares become blue, and the corner-touching
                // square stays green.
                Assert.Equal(new[] { Color.Blue, Color.Blue, Color.Green }, new[] { grid[0, 0], grid[1, 0], grid[2, 1] }.Select(s => s.BackColor));
                // 196 squares minus the three non-red ones gives 193.
                Assert.Equal(14 * 14 - 3, grid.Cast<Label>().Count(s => s.BackColor == Color.Red));
                Assert.Equal("1/25", counter(form));

                // Repeating the current colour shows a message and does not count as a move.
                Assert.Equal(new[] { "You just clicked that color!" }, click(form, Color.Blue));
                Assert.Equal("1/25", counter(form));
            }
        }

        [Fact]
        public void FullBoard_WinsWithBadges_AlsoOnTheLastMove()
        {
            using (Form1 form = start())
            {
                almostfull(form, "Easy");
                stall(form, 24);
                // The 25th move, the last allowed, still wins when it fills the board.
                Assert.Equal(new[] { "You win!" }, click(form, Color.Red));
                Assert.Equal(new[] { "E" }, badges(form));

                pick(form, "Reset");
                almostfull(form, "Medium");
                // Medium and Hard are won on their first move here, since every square but the
                // top-left one is already red.
                Assert.Equal(new[] { "You win!" }, click(form, Color.Red));
                pick(form, "Reset");
                almostfull(form, "Hard");
                List<string> shown = click(form, Color.Red);
                Assert.Equal("You win!", shown[0]);
                // Winning Hard shows a second box after the win message.
                Assert.StartsWith("You are a FloodFill Master!", shown[1]);
                Assert.Equal(new[] { "E", "M", "H" }, badges(form));
            }
        }

        [Fact]
        public void LastMoveWithoutFullBoard_LosesAndEndsTheGame()
        {
            using (Form1 form = start())
            {
                Label[,] grid = almostfull(form, "Easy");
                stall(form, 24);
                Assert.Equal(new[] { "You lose." }, click(form, Color.Blue));
                // After a loss, clicks show nothing and change nothing, so the counter stays at
                // 25/25 and the top-left square stays blue.
                Assert.Empty(click(form, Color.Red));
                Assert.Equal("25/25", counter(form));
                Assert.Equal(Color.Blue, grid[0, 0].BackColor);
                Assert.Empty(badges(form));
            }
        }

        [Fact]
        public void Reset_ClearsTheGame_AndDifficultyWaitsForIt()
        {
            using (Form1 form = start())
            {
                //nothing to reset yet
                pick(form, "Reset");
                Label[,] grid = almostfull(form, "Easy");
                stall(form, 1);
                pick(form, "Hard");
                // Picking a difficulty during a game keeps the same squares and count.
                Assert.Same(grid[0, 0], board(form)[0, 0]);
                Assert.Equal("1/25", counter(form));

                pick(form, "Reset");
                // A 0 by 0 grid is empty, so nothing of the board is left after reset.
                Assert.Empty(board(form));
                Assert.Empty(choices(form));
                Assert.Empty(labels(form, BorderStyle.Fixed3D));
                pick(form, "Medium");
                Assert.Equal(16, board(form).GetLength(0));
                Assert.Equal("0/30", counter(form));
            }
        }
    }
}
