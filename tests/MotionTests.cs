/*
 * These tests drive the motion jobs through the i8092MF and i8094MF bindings on card 0. Axes are
 * bit masks, so an OR such as X|Y addresses several axes in one call. Each test first sets LP and
 * EP to known values, then performs a move, homing or interpolation and reads LP and EP back.
 * Moves return 0 on success and have finished by the time the next call reads positions.
 */
using i8092_NET;
using i8094MF_NET;
using Xunit;

// The motion-card jobs through both libraries' bindings, card 0, axes as masks X=1, Y=2, Z=4.
public class MotionTests
{
    /// <summary>
    /// Each axis is its own bit (X|Y is 3, X|Y|Z is 7), so the setters can address several axes at
    /// once.
    /// </summary>
    const ushort X = 1, Y = 2, Z = 4;

    [Fact]
    public void RegistrationAcceptsTheSlotAndTheVersionReads()
    {
        // A non-zero return means the registration is accepted; the second argument differs
        // between the two cards.
        Assert.NotEqual(0, i8092MF.i8092MF_REGISTRATION(0, 1));
        Assert.NotEqual(0, i8094MF.i8094MF_REGISTRATION(0, 2));
        Assert.NotEqual(0, i8092MF.i8092MF_GET_VERSION(0));
        Assert.NotEqual(0, i8094MF.i8094MF_GET_VERSION(0));
    }

    [Fact]
    public void LogicalAndEncoderPositionsReadBackPerAxis()
    {
        // Writing Y right after setting X checks that the setters do not disturb another axis.
        i8092MF.i8092MF_SET_LP(0, X, -1234);
        i8092MF.i8092MF_SET_EP(0, X, 5678);
        i8092MF.i8092MF_SET_LP(0, Y, 1);
        Assert.Equal(-1234, i8092MF.i8092MF_GET_LP(0, X));
        Assert.Equal(5678, i8092MF.i8092MF_GET_EP(0, X));
        // Values beyond 16 bits (±70000) show that positions keep their full 32-bit range.
        i8094MF.i8094MF_SET_LP(0, Z, -70000);
        i8094MF.i8094MF_SET_EP(0, Z, 70000);
        i8094MF.i8094MF_SET_LP(0, Y, 1);
        Assert.Equal(-70000, i8094MF.i8094MF_GET_LP(0, Z));
        Assert.Equal(70000, i8094MF.i8094MF_GET_EP(0, Z));
    }

    [Fact]
    public void FixedMoveChangesBothPositionsByTheDistance()
    {
        i8092MF.i8092MF_SET_LP(0, X, 100);
        i8092MF.i8092MF_SET_EP(0, X, 100);
        // The move is relative: 100 + (-250) = -150, and LP and EP both change by the distance.
        Assert.Equal(0, i8092MF.i8092MF_FIXED_MOVE(0, X, -250));
        Assert.Equal(-150, i8092MF.i8092MF_GET_LP(0, X));
        Assert.Equal(-150, i8092MF.i8092MF_GET_EP(0, X));
        i8094MF.i8094MF_SET_LP(0, Z, 0);
        i8094MF.i8094MF_SET_EP(0, Z, 0);
        Assert.Equal(0, i8094MF.i8094MF_FIXED_MOVE(0, Z, 4000));
        Assert.Equal(4000, i8094MF.i8094MF_GET_LP(0, Z));
        Assert.Equal(4000, i8094MF.i8094MF_GET_EP(0, Z));
    }

    [Fact]
    public void ContinuousMoveRunsUntilStopped()
    {
        // GET_CV reads non-zero while the axis runs and 0 once it is stopped, whether slowly here
        // or suddenly below.
        i8092MF.i8092MF_CONTINUE_MOVE(0, Y, -3000);
        Assert.NotEqual(0u, i8092MF.i8092MF_GET_CV(0, Y));
        i8092MF.i8092MF_STOP_SLOWLY(0, Y);
        Assert.Equal(0u, i8092MF.i8092MF_GET_CV(0, Y));
        i8094MF.i8094MF_CONTINUE_MOVE(0, Z, 3000);
        Assert.NotEqual(0u, i8094MF.i8094MF_GET_CV(0, Z));
        i8094MF.i8094MF_STOP_SUDDENLY(0, Z);
        Assert.Equal(0u, i8094MF.i8094MF_GET_CV(0, Z));
    }

    [Fact]
    public void HomeSearchZeroesThePosition()
    {
        i8094MF.i8094MF_SET_LP(0, X, 500);
        i8094MF.i8094MF_SET_EP(0, X, 500);
        i8094MF.i8094MF_SET_HOME_MODE(0, X, 0, 1, 1, 0, 0);
        // HOME_WAIT returns 0 once homing ends, and both positions go from 500 to 0.
        i8094MF.i8094MF_HOME_START(0, X);
        Assert.Equal(0, i8094MF.i8094MF_HOME_WAIT(0, X));
        Assert.Equal(0, i8094MF.i8094MF_GET_LP(0, X));
        Assert.Equal(0, i8094MF.i8094MF_GET_EP(0, X));
    }

    [Fact]
    public void AutoHomeResolvesOnI8092AndZeroesThePosition()
    {
        i8092MF.i8092MF_SET_LP(0, X, 700);
        i8092MF.i8092MF_SET_EP(0, X, 700);
        // AUTO_HOME finishes in a single call that returns 0, taking both positions from 700 to 0.
        Assert.Equal(0, i8092MF.i8092MF_AUTO_HOME(0, X, 0, 1, 1, 0, 0, 2000, 500, 0));
        Assert.Equal(0, i8092MF.i8092MF_GET_LP(0, X));
        Assert.Equal(0, i8092MF.i8092MF_GET_EP(0, X));
    }

    [Fact]
    public void LineMovesBothInterpolationAxes()
    {
        // The i8092 line call takes no axis arguments and moves X and Y by (300, -400) from zero.
        i8092MF.i8092MF_SET_LP(0, X | Y, 0);
        i8092MF.i8092MF_LINE_2D_INITIAL(0, 100, 2000, 500);
        i8092MF.i8092MF_LINE_2D(0, 300, -400);
        Assert.Equal(300, i8092MF.i8092MF_GET_LP(0, X));
        Assert.Equal(-400, i8092MF.i8092MF_GET_LP(0, Y));
        i8094MF.i8094MF_SET_LP(0, X | Y | Z, 0);
        // On i8094 the initial call picks X and Z as the line axes, so Y stays at 0.
        i8094MF.i8094MF_LINE_2D_INITIAL(0, X, Z, 100, 2000, 500);
        i8094MF.i8094MF_LINE_2D(0, 300, -400);
        Assert.Equal(300, i8094MF.i8094MF_GET_LP(0, X));
        Assert.Equal(0, i8094MF.i8094MF_GET_LP(0, Y));
        Assert.Equal(-400, i8094MF.i8094MF_GET_LP(0, Z));
    }

    [Fact]
    public void RatioInitialPassesTheRatioInMillionths()
    {
        i8092MF.i8092MF_SET_LP(0, X | Y, 0);
        // With a ratio of 0.5, moving X by 1000 moves Y by 500.
        i8092MF.i8092MF_RATIO_INITIAL(0, 100, 2000, 500, 0.5f);
        i8092MF.i8092MF_RATIO_2D(0, 0, 1000, 0);
        Assert.Equal(1000, i8092MF.i8092MF_GET_LP(0, X));
        Assert.Equal(500, i8092MF.i8092MF_GET_LP(0, Y));
        i8094MF.i8094MF_SET_LP(0, Y | Z, 0);
        // On i8094 the axes are given as Y then Z, so 1000 times 1.25 gives 1250 on Z.
        i8094MF.i8094MF_RATIO_INITIAL(0, Y, Z, 100, 2000, 500, 1.25f);
        i8094MF.i8094MF_RATIO_2D(0, 0, 1000, 0);
        Assert.Equal(1250, i8094MF.i8094MF_GET_LP(0, Z));
    }
}
