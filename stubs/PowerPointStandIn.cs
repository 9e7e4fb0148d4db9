// Stand-in for PowerPoint, a host program that can't run here: a managed application object with
// the three events the timer subscribes, and a slide show whose View.Exit() ends the show and
// raises SlideShowEnd, as PowerPoint does. Each thing that happens to the show goes to Print.
using System;
using Microsoft.Office.Interop.PowerPoint;

namespace PowerPointStandIn
{
    public class StandInApplication : Application
    {
        public event EApplication_WindowActivateEventHandler WindowActivate;
        public event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        public event EApplication_SlideShowEndEventHandler SlideShowEnd;

        public Action<string> Print = delegate { };

        private readonly StandInPresentation presentation = new StandInPresentation();

        public void Begin()
        {
            Print("slide show began");
            SlideShowBegin(new StandInSlideShowWindow(this));
        }

        public void End()
        {
            Print("slide show ended");
            SlideShowEnd(presentation);
        }

        public void Activate()
        {
            Print("window activated");
            WindowActivate(presentation, new StandInDocumentWindow());
        }
    }

    public class StandInSlideShowWindow : SlideShowWindow
    {
        private readonly StandInSlideShowView view;

        public StandInSlideShowWindow(StandInApplication application)
        {
            view = new StandInSlideShowView(application);
        }

        public SlideShowView View
        {
            get { return view; }
        }
    }

    public class StandInSlideShowView : SlideShowView
    {
        private readonly StandInApplication application;

        public StandInSlideShowView(StandInApplication application)
        {
            this.application = application;
        }

        public void Exit()
        {
            application.Print("slide show ended by View.Exit()");
            application.End();
        }
    }

    public class StandInPresentation : Presentation
    {
    }

    public class StandInDocumentWindow : DocumentWindow
    {
    }
}
