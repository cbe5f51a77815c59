/*
 * Builds a demo in which two buttons on the main window share one Animation to fade a second
 * window in or out.
 */
using System;
using System.Windows.Forms;
using XBMCNavigation.Animations;

static class Program
{
    [STAThread]
    static void Main()
    {
        Animation animation = new Animation();
        // The window starts at opacity 0, so it stays invisible after Show until a fade-in raises
        // it.
        Form faded = new Form { Text = "Faded window", Opacity = 0 };
        Form main = new Form { Text = "Fade example" };
        Button fadeIn = new Button { Text = "Fade in", Left = 10, Top = 10 };
        Button fadeOut = new Button { Text = "Fade out", Left = 100, Top = 10 };
        fadeIn.Click += (sender, e) => animation.StartFadeIn(faded);
        fadeOut.Click += (sender, e) => animation.StartFadeOut(faded);
        main.Controls.Add(fadeIn);
        main.Controls.Add(fadeOut);
        faded.Show();
        // Run returns only when the main window closes; closing the faded window does not end it.
        Application.Run(main);
    }
}
