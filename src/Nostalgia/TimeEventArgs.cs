/*
 * Event argument classes that carry a time value, passed down through base constructors, plus
 * read-only details fixed at construction. WindowEventArgs adds a window handle and is the base of
 * the menu, scrolling and object variants. The hook and alert variants derive straight from
 * TimeEventArgs. Values sit in private fields behind getter-only properties; Enabled on
 * WinEventHookEventArgs is the one member a receiver can change.
 */
using System;

namespace Lormenix.Nostalgia {
    /// <summary>
    /// Root of the hierarchy: the time is stored once and cannot change afterwards.
    /// </summary>
    public class TimeEventArgs: System.EventArgs {
        private uint _EventTime;
        public uint EventTime { get { return _EventTime; } }
        public TimeEventArgs(uint eventTime) {
            _EventTime = eventTime;
        }
    }

    /// <summary>
    /// The constructor takes its values in the parameter order of a Win32 WinEventProc callback,
    /// with the time last. ObjectID stays a raw Int32 here, whereas ObjectEventArgs holds it as an
    /// ObjectType.
    /// </summary>
    public class WinEventHookEventArgs: TimeEventArgs {
        private IntPtr _WinEventHook;
        private uint _EventType;
        private IntPtr _WindowHandle;
        private Int32 _ObjectID;
        private Int32 _ChildID;
        private uint _EventThread;
        public IntPtr WinEventHook { get { return _WinEventHook; } }
        public uint EventType { get { return _EventType; } }
        public IntPtr WindowHandle { get { return _WindowHandle; } }
        public Int32 ObjectID { get { return _ObjectID; } }
        public Int32 ChildID { get { return _ChildID; } }
        public uint EventThread { get { return _EventThread; } }
        /// <summary>
        /// Unlike every other member, this can be changed after construction; the constructor
        /// starts it at true.
        /// </summary>
        public bool Enabled { get; set; }
        public WinEventHookEventArgs(IntPtr winEventHook, uint eventType, IntPtr windowHandle, Int32 objectID, Int32 childID, uint eventThread, uint eventTime) : base(eventTime) {
            _WinEventHook = winEventHook;
            _EventType = eventType;
            _WindowHandle = windowHandle;
            _ObjectID = objectID;
            _ChildID = childID;
            _EventThread = eventThread;
            Enabled = true;
        }
    }

    /// <summary>
    /// The caption and message text are stored exactly as passed, without checks, alongside the box
    /// handle, Alert and MessageButtons values.
    /// </summary>
    public class SystemAlertEventArgs: TimeEventArgs {
        private Alert _Alert;
        private IntPtr _BoxHandle;
        private String _BoxCaption;
        private String _MessageText;
        private MessageButtons _Buttons;
        public Alert Alert { get { return _Alert; } }
        public IntPtr BoxHandle { get { return _BoxHandle; } }
        public String BoxCaption { get { return _BoxCaption; } }
        public String MessageText { get { return _MessageText; } }
        public MessageButtons Buttons { get { return _Buttons; } }
        public SystemAlertEventArgs(Alert alert, IntPtr boxHandle, String boxCaption, String messageText, MessageButtons buttons, uint eventTime): base(eventTime) {
            _Alert = alert;
            _BoxHandle = boxHandle;
            _BoxCaption = boxCaption;
            _MessageText = messageText;
            _Buttons = buttons;
        }
    }

    public class WindowEventArgs: TimeEventArgs {
        private IntPtr _WindowHandle;
        public IntPtr WindowHandle { get { return _WindowHandle; } }
        public WindowEventArgs(IntPtr windowHandle, uint eventTime): base(eventTime) {
            _WindowHandle = windowHandle;
        }
    }

    public class MenuEventArgs: WindowEventArgs {
        private MenuType _MenuType;
        public MenuType MenuType { get { return _MenuType; } }
        public MenuEventArgs(IntPtr windowHandle, MenuType menuType, uint eventTime): base(windowHandle, eventTime) {
            _MenuType = menuType;
        }
    }

    public class ScrollingEventArgs: WindowEventArgs {
        private ScrollingType _ScrollingType;
        public ScrollingType ScrollingType { get { return _ScrollingType; } }
        public ScrollingEventArgs(IntPtr windowHandle, ScrollingType scrollingType, uint eventTime): base(windowHandle, eventTime) {
            _ScrollingType = scrollingType;
        }
    }

    /// <summary>
    /// Keeps the object identifier typed as ObjectType but the child identifier as a plain Int32.
    /// </summary>
    public class ObjectEventArgs: WindowEventArgs {
        private ObjectType _ObjectID;
        private Int32 _ChildID;
        public ObjectType ObjectID { get { return _ObjectID; } }
        public Int32 ChildID { get { return _ChildID; } }
        public ObjectEventArgs(IntPtr windowHandle, ObjectType objectID, Int32 childID, uint eventTime): base(windowHandle, eventTime) {
            _ObjectID = objectID;
            _ChildID = childID;
        }
    }
}
