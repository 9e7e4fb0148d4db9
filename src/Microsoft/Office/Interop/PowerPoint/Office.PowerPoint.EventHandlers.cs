/*
 * Declares the minimal PowerPoint COM interfaces, event interface and delegates needed to hear
 * window and slide-show events and to end a running show. TypeIdentifier marks each for type
 * equivalence, so the runtime matches it to the real type by GUID or by scope and name rather than
 * by assembly. Calls arriving on EApplication by DispId reach handlers attached to
 * EApplication_Event, with arguments marshalled as COM interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493459-5A91-11CF-8700-00AA0060263B")]
    public interface SlideShowView
    {
        /// <summary>
        /// IDispatch invokes this member by DispId 2025, so the number, not the method name, must
        /// match the live object.
        /// </summary>
        [DispId(2025)]
        void Exit();
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("91493453-5A91-11CF-8700-00AA0060263B")]
    public interface SlideShowWindow
    {
        /// <summary>
        /// Returns the window's view as a COM interface; Exit is called on that object.
        /// </summary>
        SlideShowView View {[return: MarshalAs(UnmanagedType.Interface)][DispId(2003)] get;}
    }

    /// <summary>
    /// Declares no members, so code here can only hold or pass on the reference an event handler
    /// receives.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
    public interface Presentation
    {
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("91493457-5A91-11CF-8700-00AA0060263B")]
    public interface DocumentWindow
    {
    }

    /// <summary>
    /// The application object (CLSID 91493441-5A91-11CF-8700-00AA0060263B); its events are
    /// reached through EApplication_Event.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("91493442-5A91-11CF-8700-00AA0060263B")]
    public interface Application : EApplication_Event
    {
    }

    /// <summary>
    /// The event source of the application. A COM object raises these by DispId.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("914934C2-5A91-11CF-8700-00AA0060263B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface EApplication
    {
        /// <summary>
        /// The DispIds on these three methods route incoming events, and each parameter list must
        /// stay in step with its matching delegate below.
        /// </summary>
        [DispId(2009)]
        void WindowActivate([MarshalAs(UnmanagedType.Interface), In] Presentation Pres, [MarshalAs(UnmanagedType.Interface), In] DocumentWindow Wn);

        [DispId(2011)]
        void SlideShowBegin([MarshalAs(UnmanagedType.Interface), In] SlideShowWindow Wn);

        [DispId(2014)]
        void SlideShowEnd([MarshalAs(UnmanagedType.Interface), In] Presentation Pres);
    }

    [TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_Event")]
    public interface EApplication_Event
    {
        event EApplication_WindowActivateEventHandler WindowActivate;

        event EApplication_SlideShowBeginEventHandler SlideShowBegin;

        event EApplication_SlideShowEndEventHandler SlideShowEnd;
    }

    [TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler")]
    public delegate void EApplication_SlideShowBeginEventHandler([MarshalAs(UnmanagedType.Interface), In] SlideShowWindow Wn);

    [TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler")]
    public delegate void EApplication_SlideShowEndEventHandler([MarshalAs(UnmanagedType.Interface), In] Presentation Pres);

    [TypeIdentifier("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler")]
    public delegate void EApplication_WindowActivateEventHandler([MarshalAs(UnmanagedType.Interface), In] Presentation Pres, [MarshalAs(UnmanagedType.Interface), In] DocumentWindow Wn);
}
