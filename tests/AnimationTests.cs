/*
 * xUnit tests start fades on a shown, transparent form and pump window messages until the expected
 * opacity or a timeout, then assert the final value; one reverses direction midway, one passes a
 * non-Form control.
 */
using System;
using System.Windows.Forms;
using XBMCNavigation.Animations;
using Xunit;

public class AnimationTests
{
    /// <summary>
    /// Spins Application.DoEvents until done returns true or the deadline passes; a timeout returns
    /// silently, leaving the following Assert to report failure.
    /// </summary>
    static void Pump(double seconds, Func<bool> done)
    {
        DateTime deadline = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < deadline)
            Application.DoEvents();
    }

    static Form ShownForm()
    {
        Form form = new Form { Opacity = 0 };
        form.Show();
        return form;
    }

    [Fact]
    public void FadeInReachesFullOpacity()
    {
        using (Form form = ShownForm())
        {
            new Animation().StartFadeIn(form);
            Pump(5, () => form.Opacity == 1);
            Assert.Equal(1, form.Opacity);
        }
    }

    [Fact]
    public void FadeOutAfterFadeInReachesZero()
    {
        using (Form form = ShownForm())
        {
            Animation animation = new Animation();
            animation.StartFadeIn(form);
            Pump(5, () => form.Opacity == 1);
            animation.StartFadeOut(form);
            Pump(5, () => form.Opacity == 0);
            Assert.Equal(0, form.Opacity);
        }
    }

    [Fact]
    public void FadeOutStartedDuringFadeInReachesZero()
    {
        using (Form form = ShownForm())
        {
            Animation animation = new Animation();
            animation.StartFadeIn(form);
            Pump(5, () => form.Opacity >= 0.5);
            animation.StartFadeOut(form);
            Pump(5, () => form.Opacity == 0);
            Assert.Equal(0, form.Opacity);
        }
    }

    [Fact]
    public void TargetThatIsNoFormIsLeftAlone()
    {
        new Animation().StartFadeIn(new Button());
        // The predicate is never true, so this pumps the full half second; the test passes if
        // nothing throws.
        Pump(0.5, () => false);
    }
}
