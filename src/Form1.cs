/*
 * Runs a flood-fill color game on a grid of labels. A Difficulty menu item sizes the grid, builds
 * border and play squares, colors them at random and lays out six color choice labels. Each choice
 * click recolors the connected region holding the top-left square through recursive floodfill and
 * counts the move. checkwin then counts squares in the new color to award a win badge, and
 * gameover fires when moves run out. Fields x and y are shared loop counters reused by every
 * builder, and active blocks a new difficulty until ResetGame disposes the squares and choices.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FloodFill2015
{
    public partial class Form1
    {
        //declare array for board squares
        private Label[,] board;

        //used in for loops in program
        private int x;
        /// <summary>
        /// x and y are reused by every loop here; floodfill's parameters of the same names shadow
        /// them, so its recursion does not disturb an outer loop.
        /// </summary>
        private int y;

        //random number for square colors
        private int r;

        //programmed for different values
        private int maxsize;
        /// <summary>
        /// c counts moves made in the current game and is reset to zero by ResetGame; w holds the
        /// last count from checkwin of squares in the chosen color.
        /// </summary>
        private int c;
        private int h;
        private int w;

        //changes based off maxsize
        private int maxmoves;
        /// <summary>
        /// Set per difficulty as maxsize, maxmoves, squaresize: easy 15, 25, 29; medium 17, 30, 26;
        /// hard 45, 64, 15.
        /// </summary>
        private int squaresize;

        //color of current checking region
        private Color oldcolor;

        //color chosen
        private Color newcolor;

        //array for choices
        private Label[] choices;

        //game mode
        private string mode;

        //if game has started
        private bool active;

        /// <summary>
        /// Created by createplayboard, so it is null until a difficulty has been chosen.
        /// </summary>
        private Label clicksLabel;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);

            // Indices 0 to maxsize are used and the largest maxsize is 45, so 51 by 51 covers
            // every mode; choices uses slots 1 to 6 only.
            board = new Label[51, 51];
            choices = new Label[7];
            // Matches none of the modes checkwin tests, so no badge can be shown before a
            // difficulty sets mode.
            mode = "null";

            InitializeComponent();
        }

        /// <summary>
        /// Seeds the generator that addboardcolor draws from with VBMath.Rnd.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //seeds the random number generator
            VBMath.Randomize();
        }

        //creates the border of the gameboard
        private void createborder()
        {
            // Border labels sit at index 0 and maxsize on each side, are never added to Controls
            // and keep the default back color, which is none of the six game colors; floodfill
            // therefore stops on them without explicit bounds checks.
            for (x = 0; x <= maxsize; x++)
            {
                board[x, 0] = new Label();
                board[x, maxsize] = new Label();
            }

            for (y = 0; y <= maxsize; y++)
            {
                board[0, y] = new Label();
                board[maxsize, y] = new Label();
            }
        }

        //creates the root of the gameboard, excluding the border
        private void createplayboard()
        {
            // Play squares run from 1 to maxsize - 1; for easy, with maxsize 15, that is 14 by 14
            // = 196 squares, and square (1,1) is drawn at (29, 79), the +50 leaving room for the
            // menu and the click counter.
            for (x = 1; x <= maxsize - 1; x++)
            {
                for (y = 1; y <= maxsize - 1; y++)
                {
                    board[x, y] = new Label();
                    board[x, y].AutoSize = false;
                    board[x, y].Size = new Size(squaresize, squaresize);
                    board[x, y].Location = new Point(x * squaresize, y * squaresize + 50);
                    board[x, y].BorderStyle = BorderStyle.FixedSingle;
                    Controls.Add(board[x, y]);
                }
            }

            //adds label that shows your current moves
            clicksLabel = new Label();
            // A new counter label is made on every board build; ResetGame disposes it, so each
            // game gets a fresh one.
            clicksLabel.AutoSize = false;
            clicksLabel.Size = new Size(90, 24);
            clicksLabel.Location = new Point(187, 30);
            clicksLabel.BorderStyle = BorderStyle.Fixed3D;
            clicksLabel.Text = "Clicks";
            clicksLabel.TextAlign = ContentAlignment.MiddleCenter;
            clicksLabel.Font = new Font("Sans Serif", 12);
            Controls.Add(clicksLabel);
        }

        //controls for the color choices labels
        private void choiceclick(object sender, EventArgs e)
        {
            // Clicks past the move limit do nothing; c is raised first and lowered again if the
            // pick matches the top-left color, so a repeated pick costs no move.
            if (c < maxmoves)
            {
                Label choice = (Label)sender;
                newcolor = choice.BackColor;
                c++;
                clicksLabel.Text = c + "/" + maxmoves;

                // A fill starts only when the colors differ; with equal colors floodfill would
                // keep repainting squares that still match oldcolor and never stop.
                if (board[1, 1].BackColor != newcolor)
                {
                    oldcolor = board[1, 1].BackColor;
                    floodfill(1, 1, oldcolor, newcolor);
                }
                //doesn't increase clicks if chosen color was the previous one chosen
                else
                {
                    c--;
                    clicksLabel.Text = c + "/" + maxmoves;
                    Interaction.MsgBox("You just clicked that color!");
                }
                // checkwin runs even after a repeated pick, and the w it leaves decides the loss:
                // on easy, reaching 25 moves with fewer than 196 matching squares calls gameover.
                checkwin();
                if (c == maxmoves && w < (maxsize - 1) * (maxsize - 1))
                {
                    gameover();
                }
            }
        }

        //assigns random color to each square in the board
        private void addboardcolor()
        {
            for (x = 1; x <= maxsize - 1; x++)
            {
                for (y = 1; y <= maxsize - 1; y++)
                {
                    // Rnd gives a value in [0,1); times 6 and truncated gives 0 to 5, plus 1 gives
                    // 1 to 6, one case per color in the same order as the choice labels.
                    r = (int)(Conversion.Int(VBMath.Rnd() * 6) + 1);
                    switch (r)
                    {
                        case 1:
                            board[x, y].BackColor = Color.Red;
                            break;
                        case 2:
                            board[x, y].BackColor = Color.Green;
                            break;
                        case 3:
                            board[x, y].BackColor = Color.Blue;
                            break;
                        case 4:
                            board[x, y].BackColor = Color.Fuchsia;
                            break;
                        case 5:
                            board[x, y].BackColor = Color.Yellow;
                            break;
                        case 6:
                            board[x, y].BackColor = Color.Orange;
                            break;
                    }
                }
            }
            //gets the top left color
            oldcolor = board[1, 1].BackColor;

            //this game has now started, no other dif. settings can be chosen
            active = true;
        }

        //creates the choices for colors on the bottom of the board for easy, medium, and hard mode
        private void createchoices()
        {
            // The easy and medium boards end at y 485 (14*29+50+29) and 492 (16*26+50+26), so
            // swatches at y 520 sit just below them, 64 pixels apart.
            for (x = 1; x <= 6; x++)
            {
                choices[x] = new Label();
                choices[x].AutoSize = false;
                choices[x].Size = new Size(32, 32);
                choices[x].Location = new Point(x * 64, 520);
                choices[x].BorderStyle = BorderStyle.FixedSingle;
                Controls.Add(choices[x]);
                choices[x].Click += new EventHandler(choiceclick);
            }
            choices[1].BackColor = Color.Red;
            choices[2].BackColor = Color.Green;
            choices[3].BackColor = Color.Blue;
            choices[4].BackColor = Color.Fuchsia;
            choices[5].BackColor = Color.Yellow;
            choices[6].BackColor = Color.Orange;
        }
        private void createhardchoices()
        {
            // The hard board ends at y 725 (44*15+50+15), so these swatches go at y 750 and 100
            // pixels apart to span the wider window.
            for (x = 1; x <= 6; x++)
            {
                choices[x] = new Label();
                choices[x].AutoSize = false;
                choices[x].Size = new Size(32, 32);
                choices[x].Location = new Point(x * 100, 750);
                choices[x].BorderStyle = BorderStyle.FixedSingle;
                Controls.Add(choices[x]);
                choices[x].Click += new EventHandler(choiceclick);
            }
            choices[1].BackColor = Color.Red;
            choices[2].BackColor = Color.Green;
            choices[3].BackColor = Color.Blue;
            choices[4].BackColor = Color.Fuchsia;
            choices[5].BackColor = Color.Yellow;
            choices[6].BackColor = Color.Orange;
        }

        //main method of game, finds current region and makes it the color selected
        private void floodfill(int x, int y, Color oldcolor, Color newcolor)
        {
            // Squares already repainted now hold newcolor, so they stop the search like the border
            // does; each square is painted at most once per fill.
            if (board[x, y].BackColor != oldcolor)
            {
                return;
            }

            board[x, y].BackColor = newcolor;
            // Recursion depth can grow with region size, up to all 1936 squares on hard.
            floodfill(x - 1, y, oldcolor, newcolor);
            floodfill(x + 1, y, oldcolor, newcolor);
            floodfill(x, y - 1, oldcolor, newcolor);
            floodfill(x, y + 1, oldcolor, newcolor);

        }

        private void gameover()
        {
            Interaction.MsgBox("You lose.");
        }

        //checks if all squares are the same color. if so, it displays win message
        //also if win, wins towards your qualification progress
        private void checkwin()
        {
            // Counts every play square in newcolor; only when all (maxsize-1)^2 match, such as 196
            // on easy, is it a win.
            w = 0;
            for (x = 1; x <= maxsize - 1; x++)
            {
                for (y = 1; y <= maxsize - 1; y++)
                {
                    if (board[x, y].BackColor == newcolor)
                    {
                        w++;
                    }
                }
            }
            if (w == (maxsize - 1) * (maxsize - 1) && c <= maxmoves)
            {
                Interaction.MsgBox("You win!");
                // A badge stays visible across resets, so winning all three modes in one session
                // brings the final message.
                if (mode == "easy")
                {
                    easyLabel.Visible = true;
                }

                if (mode == "medium")
                {
                    mediumLabel.Visible = true;
                }

                if (mode == "hard")
                {
                    hardLabel.Visible = true;
                }

                if (easyLabel.Visible && mediumLabel.Visible && hardLabel.Visible)
                {
                    Interaction.MsgBox("You are a FloodFill Master!  Raise your hand and Mr. Halvorsen will award you 15 points of extra credit.");
                }
            }
        }

        //resets the game and removes all controls
        private void ResetGame()
        {
            // Nothing to tear down before a board exists; active is set only by addboardcolor.
            if (!active)
            {
                return;
            }

            for (x = 1; x <= maxsize - 1; x++)
            {
                for (y = 1; y <= maxsize - 1; y++)
                {
                    // Disposing a label also removes it from the form's Controls, so the old
                    // squares vanish from the window.
                    board[x, y].Dispose();
                    board[x, y] = null;
                }
            }
            for (x = 1; x <= 6; x++)
            {
                choices[x].Dispose();
                choices[x] = null;
            }
            c = 0;
            // Clearing active lets a Difficulty item build a new board.
            active = false;
            clicksLabel.Dispose();
        }

        private void EasyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored while a game is active, so a board is never built over a live one; Reset
            // must come first.
            if (!active)
            {
                maxsize = 15;
                maxmoves = 25;
                squaresize = 29;
                Size = new Size(480, 600);
                createborder();
                // Order matters: createplayboard makes clicksLabel before its text is set here,
                // and addboardcolor sets active only after squares exist.
                createplayboard();
                addboardcolor();
                createchoices();
                clicksLabel.Text = "0/25";
                clicksLabel.Location = new Point(187, 30);

                //settings setup for dif. leaderboards
                mode = "easy";
                // Badges sit in a row right of the counter, 25 pixels apart.
                easyLabel.Location = new Point(337, 30);
                mediumLabel.Location = new Point(362, 30);
                hardLabel.Location = new Point(387, 30);
            }
        }

        private void MediumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!active)
            {
                maxsize = 17;
                maxmoves = 30;
                squaresize = 26;
                Size = new Size(480, 600);
                createborder();
                createplayboard();
                addboardcolor();
                createchoices();
                clicksLabel.Text = "0/30";
                clicksLabel.Location = new Point(187, 30);

                //settings setup for dif. leaderboards
                mode = "medium";
                easyLabel.Location = new Point(337, 30);
                mediumLabel.Location = new Point(362, 30);
                hardLabel.Location = new Point(387, 30);
            }
        }

        private void HardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!active)
            {
                maxsize = 45;
                maxmoves = 64;
                squaresize = 15;
                // The hard grid is 44 by 44 squares at 15 pixels, so the window grows to hold it
                // and the swatches at y 750.
                Size = new Size(710, 850);
                createborder();
                createplayboard();
                addboardcolor();
                createhardchoices();
                clicksLabel.Text = "0/64";
                clicksLabel.Location = new Point(320, 30);

                //settings setup for dif. leaderboards
                mode = "hard";
                easyLabel.Location = new Point(537, 30);
                mediumLabel.Location = new Point(562, 30);
                hardLabel.Location = new Point(587, 30);
            }
        }

        private void ResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetGame();
        }
    }
}
