/*
 * Drives one I-8092 motion card through a fixed sequence on axis X, then one two-axis line, and
 * prints what the card reports after each step. Run resets the card, configures X and moves it.
 * Print reads LP and EP of one axis, so each output line shows the two counters side by side.
 */
using System;
using i8092_NET;

namespace Examples
{
    // I-8092 (card 0 in slot 1): configure X, set positions, move, read back, stop, home, then one X-Y line.
    static class I8092
    {
        const byte Card = 0;
        /// <summary>
        /// Axis codes are single bits, 1 and 2, and both the motion calls and Print take them.
        /// </summary>
        const ushort X = 1, Y = 2;

        public static void Run()
        {
            // Both values are read before RESET_CARD, so they describe the card as it was found.
            Console.WriteLine("registered: {0}, version: 0x{1:X4}", i8092MF.i8092MF_REGISTRATION(Card, 1), i8092MF.i8092MF_GET_VERSION(Card));
            i8092MF.i8092MF_RESET_CARD(Card);
            i8092MF.i8092MF_SET_PULSE_MODE(Card, X, 2);
            i8092MF.i8092MF_SET_MAX_V(Card, X, 16000);
            i8092MF.i8092MF_NORMAL_SPEED(Card, X, 0);
            i8092MF.i8092MF_SET_V(Card, X, 2000);
            i8092MF.i8092MF_SERVO_ON(Card, X);
            i8092MF.i8092MF_SET_LP(Card, X, 100);
            i8092MF.i8092MF_SET_EP(Card, X, 100);
            Print("X after SET_LP/EP 100", X);
            i8092MF.i8092MF_FIXED_MOVE(Card, X, 1000);
            Print("X after FIXED_MOVE 1000", X);
            i8092MF.i8092MF_CONTINUE_MOVE(Card, X, -500);
            // GET_CV is read straight after CONTINUE_MOVE with no wait, so it gives the speed at
            // that instant; STOP_SLOWLY then follows without a pause.
            Console.WriteLine("X speed after CONTINUE_MOVE -500: {0}", i8092MF.i8092MF_GET_CV(Card, X));
            i8092MF.i8092MF_STOP_SLOWLY(Card, X);
            Console.WriteLine("X speed after STOP_SLOWLY: {0}", i8092MF.i8092MF_GET_CV(Card, X));
            i8092MF.i8092MF_AUTO_HOME(Card, X, 0, 1, 1, 0, 0, 2000, 500, 0);
            Print("X after AUTO_HOME", X);
            // Unlike the I-8094 example, the line setup names no axes, and the result is read back
            // from X and Y.
            i8092MF.i8092MF_LINE_2D_INITIAL(Card, 100, 2000, 500);
            i8092MF.i8092MF_LINE_2D(Card, 300, -400);
            Print("X after LINE_2D 300,-400", X);
            Print("Y after LINE_2D 300,-400", Y);
        }

        static void Print(string what, ushort axis)
        {
            Console.WriteLine("{0}: LP {1}, EP {2}", what, i8092MF.i8092MF_GET_LP(Card, axis), i8092MF.i8092MF_GET_EP(Card, axis));
        }
    }
}
