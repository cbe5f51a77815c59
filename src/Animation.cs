using System;
using System.Windows.Forms;

namespace XBMCNavigation.Animations
{
    /// <summary>
    /// Fades one form at a time by stepping its Opacity by 0.05 on each timer tick, so a full fade
    /// takes about 20 ticks.
    /// </summary>
    class Animation
    {
        //INFO: This timer and its fade methods is used fur animating the fading of certain things

        private Timer fadeTimer;
        private Object fadeObject;
        //Fading timer creation
        public Animation()
        {
            fadeTimer = new Timer();
            fadeTimer.Interval = 5;
            fadeTimer.Enabled = false;
        }

        public void StartFadeIn(Object sender)
        {
            //I am using the Tick event from the timer
            fadeObject = sender;
            // A new start takes over from any fade still running, so only one handler is attached.
            fadeTimer.Tick -= new EventHandler(FadeIn);
            fadeTimer.Tick -= new EventHandler(FadeOut);
            fadeTimer.Tick += new EventHandler(FadeIn);
            fadeTimer.Enabled = true;
        }

        public void StartFadeOut(Object sender)
        {
            //I am using the Tick event from the timer
            fadeObject = sender;
            fadeTimer.Tick -= new EventHandler(FadeIn);
            fadeTimer.Tick -= new EventHandler(FadeOut);
            fadeTimer.Tick += new EventHandler(FadeOut);
            fadeTimer.Enabled = true;
        }

        public void FadeIn(object sender, EventArgs e)
        {
            //The object must be a form or the field can beat of something
            if (fadeObject is Form)
            {
                //casting the field to a form to be able to change values for it
                Form targetForm = fadeObject as Form;

                // The step is 0.05, so from 0 the form reaches 0.95 after 19 ticks and then snaps
                // to full.
                targetForm.Opacity += 0.05;

                //Stop the timer when the fade is over
                if (targetForm.Opacity >= 0.95)
                {
                    // Opacity is snapped to exactly 1 because repeated 0.05 steps may not land on
                    // it exactly.
                    targetForm.Opacity = 1;
                    fadeTimer.Enabled = false;
                    // A new delegate still removes the handler, because delegates compare equal by
                    // target and method.
                    fadeTimer.Tick -= new EventHandler(FadeIn);
                }
            }
        }

        public void FadeOut(object sender, EventArgs e)
        {
            //The object must be a form or the field can beat of something
            if (fadeObject is Form)
            {
                //casting the field to a form to be able to change values for it
                Form targetForm = fadeObject as Form;

                targetForm.Opacity -= 0.05;

                //Stop the timer when the fade is over
                if (targetForm.Opacity <= 0.05)
                {
                    // The fade-out is snapped to exactly 0 for the same reason.
                    targetForm.Opacity = 0;
                    fadeTimer.Enabled = false;
                    fadeTimer.Tick -= new EventHandler(FadeOut);
                }
            }
        }
    }
}
