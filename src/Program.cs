/*
 * Runs the game by opening Form1 on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace FloodFill2015
{
    static class Program
    {
        //starts the game window
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
