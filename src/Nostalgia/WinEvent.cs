/*
 * Registers an out-of-context WinEvent hook through SetWinEventHook and passes each callback on to
 * typed .NET events. Activate registers RaiseWinEvent as the callback using the current process,
 * thread, skip flags and event range, Deactivate unregisters it, and Dispose always deactivates.
 * Each setter that affects registration removes the hook, stores the new value and registers again
 * only if the hook was active, so the stored settings and the live registration stay in step.
 * RaiseWinEvent first raises the generic WinEventHook event, then switches on the event type and
 * turns object and child IDs into menu, scrolling, object and alert arguments. For alerts it also
 * walks the alert window's child windows to collect button and message text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Lormenix.Nostalgia
{
    /// <summary>
    ///     Represents System Events Hook with comprehensive functionality.
    /// </summary>
    [ToolboxBitmap("WinEvent.bmp")]
    public class WinEvent : NostalgiaComponent
    {
        #region Flags

        /// <summary>
        /// Flag bits for SetWinEventHook, OR-ed together in Activate. Out-of-context is zero, so it
        /// is the base value and the two skip bits are added on top of it.
        /// </summary>
        private const uint WINEVENT_OUTOFCONTEXT = 0x0000;
        private const uint WINEVENT_SKIPOWNTHREAD = 0x0001;
        private const uint WINEVENT_SKIPOWNPROCESS = 0x0002;
        #endregion

        #region Events

        /// <summary>
        ///     Occurs for each WinEvent event.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs for each WinEvent event.")]
        public event WinEventHookEventHandler WinEventHook;
        /// <summary>
        ///     Occurs for system alert events.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs for system alert events.")]
        public event SystemAlertEventHandler SystemAlert;
        /// <summary>
        ///     Occurs when foreground window is changed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when foreground window is changed.")]
        public event WindowEventHandler WindowForeground;
        /// <summary>
        ///     Occurs when menu is started.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when menu is started.")]
        public event MenuEventHandler MenuStart;
        /// <summary>
        ///     Occurs when menu is closed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when menu is closed.")]
        public event MenuEventHandler MenuEnd;
        /// <summary>
        ///     Occurs when popup menu is started.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when popup menu is started.")]
        public event MenuEventHandler MenuPopupStart;
        /// <summary>
        ///     Occurs when popup menu is closed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when popup menu is closed.")]
        public event MenuEventHandler MenuPopupEnd;
        /// <summary>
        ///     Occurs when mouse is captured.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when mouse is captured.")]
        public event WindowEventHandler CaptureStart;
        /// <summary>
        ///     Occurs when mouse capture was released.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when mouse capture was released.")]
        public event WindowEventHandler CaptureEnd;
        /// <summary>
        ///     Occurs when window is being moved or resized.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when window is being moved or resized.")]
        public event WindowEventHandler MoveSizeStart;
        /// <summary>
        ///     Occurs when the movement or resizing of a window has finished.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when the movement or resizing of a window has finished.")]
        public event WindowEventHandler MoveSizeEnd;
        /// <summary>
        ///     Occurs when window has entered context-sensitive Help mode.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when window has entered context-sensitive Help mode.")]
        public event WindowEventHandler ContextHelpStart;
        /// <summary>
        ///     Occurs when window has exited context-sensitive Help mode.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when window has exited context-sensitive Help mode.")]
        public event WindowEventHandler ContextHelpEnd;
        /// <summary>
        ///     Occurs when scrolling has started on a scroll bar.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when scrolling has started on a scroll bar.")]
        public event ScrollingEventHandler ScrollingStart;
        /// <summary>
        ///     Occurs when scrolling has ended on a scroll bar.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when scrolling has ended on a scroll bar.")]
        public event ScrollingEventHandler ScrollingEnd;
        /// <summary>
        ///     Occurs when the user has pressed ALT+TAB, which activates the switch window.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when the user has pressed ALT+TAB, which activates the switch window.")]
        public event WindowEventHandler SwitchStart;
        /// <summary>
        ///     Occurs when the user has released ALT+TAB.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when the user has released ALT+TAB.")]
        public event WindowEventHandler SwitchEnd;
        /// <summary>
        ///     Occurs when a window object is about to be minimized.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when a window object is about to be minimized.")]
        public event WindowEventHandler MinimizeStart;
        /// <summary>
        ///     Occurs when a window object has been minimized.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when a window object has been minimized.")]
        public event WindowEventHandler MinimizeEnd;
        /// <summary>
        ///     Occurs when object has been created.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object has been created.")]
        public event ObjectEventHandler ObjectCreate;
        /// <summary>
        ///     Occurs when object has been destroyed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object has been destroyed.")]
        public event ObjectEventHandler ObjectDestroy;
        /// <summary>
        ///     Occurs when hidden object is shown.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when hidden object is shown.")]
        public event ObjectEventHandler ObjectShow;
        /// <summary>
        ///     Occurs when object is hidden.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object is hidden.")]
        public event ObjectEventHandler ObjectHide;
        /// <summary>
        ///     Occurs when container object has added, removed, or reordered its children.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when container object has added, removed, or reordered its children.")]
        public event ObjectEventHandler ObjectReorder;
        /// <summary>
        ///     Occurs when object has received the keyboard focus.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object has received the keyboard focus.")]
        public event ObjectEventHandler ObjectFocus;
        /// <summary>
        ///     Occurs when selection within a container object has changed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when selection within a container object has changed.")]
        public event ObjectEventHandler ObjectSelection;
        /// <summary>
        ///     Occurs when child within a container object has been added to an existing selection.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when child within a container object has been added to an existing selection.")]
        public event ObjectEventHandler ObjectSelectionAdd;
        /// <summary>
        ///     Occurs when item within a container object has been removed from the selection.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when item within a container object has been removed from the selection.")]
        public event ObjectEventHandler ObjectSelectionRemove;
        /// <summary>
        ///     Occurs when numerous selection changes have occurred within a container object.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when numerous selection changes have occurred within a container object.")]
        public event ObjectEventHandler ObjectSelectionWithin;
        /// <summary>
        ///     Occurs when object's state has changed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object's state has changed.")]
        public event ObjectEventHandler ObjectStateChanged;
        /// <summary>
        ///     Occurs when object has changed location, shape, or size.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object has changed location, shape, or size.")]
        public event ObjectEventHandler ObjectLocationChanged;
        /// <summary>
        ///     Occurs when object's Name property has changed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object's Name property has changed.")]
        public event ObjectEventHandler ObjectNameChanged;
        /// <summary>
        ///     Occurs when object's Value property has changed.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Occurs when object's Value property has changed.")]
        public event ObjectEventHandler ObjectValueChanged;

        #endregion



        /// <summary>
        ///     Gets or sets activity state of Hook.
        /// </summary>
        [Browsable(false)]
        public bool Active
        {
            // Activity is read from the Dlg field rather than from the Hook handle. Active is true
            // from the moment Activate assigns the delegate until Deactivate clears it, whatever
            // handle SetWinEventHook returned.
            get { return (Dlg != null); }
            set
            {
                // Both calls do nothing if the hook is already in the requested state, so setting
                // Active to true twice registers only one hook.
                if (value) Activate(); else Deactivate();
            }
        }
        /// <summary>
        ///     WinEvent Process ID
        /// </summary>
        [Browsable(false)]
        public uint Process
        {
            get { return this.process; }
            set
            {
                // The hook reads Process only when it is registered, so a new value needs a fresh
                // registration. The old state is saved, the hook is removed, the value is stored,
                // and the hook is registered again only if it was active before. On an inactive
                // component the value is just stored.
                bool a = this.Active;
                this.Active = false;
                this.process = value;
                if (a) this.Activate();
            }
        }

        /// <summary>
        ///     WinEvent Thread ID
        /// </summary>
        [Browsable(false)]
        public uint Thread
        {
            get { return this.thread; }
            set
            {
                // The same remove, store and re-register sequence as Process. A thread ID of zero,
                // the field's default, is passed through to SetWinEventHook unchanged.
                bool a = this.Active;
                this.Active = false;
                this.thread = value;
                if (a) this.Activate();
            }
        }
        /// <summary>
        ///     Gets or sets whether hook instance will skip own process events
        /// </summary>
        [Category("Nostalgia")]
        [Description("Prevents this instance of the hook from receiving the events that are generated by threads in this process.")]
        [DefaultValue(false)]
        public bool SkipOwnProcess
        {
            get { return this.skipOwnProcess; }
            set
            {
                // The same re-register sequence. The value only matters when Activate builds its
                // flags, and it takes precedence over SkipOwnThread there.
                bool a = this.Active;
                this.Active = false;
                this.skipOwnProcess = value;
                if (a) this.Activate();
            }
        }
        /// <summary>
        ///     Gets or sets whether hook instance will skip own thread events
        /// </summary>
        [Category("Nostalgia")]
        [Description("Prevents this instance of the hook from receiving the events that are generated by the thread that is registering this hook.")]
        [DefaultValue(false)]
        public bool SkipOwnThread
        {
            get { return this.skipOwnThread; }
            set
            {
                // The same re-register sequence. Activate uses this value only when SkipOwnProcess
                // is false.
                bool a = this.Active;
                this.Active = false;
                this.skipOwnThread = value;
                if (a) this.Activate();
            }
        }
        /// <summary>
        ///     Specifies the event for the lowest event value in the range of events that are handled by the hook function.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Specifies the event for the lowest event value in the range of events that are handled by the hook function.")]
        [DefaultValue(EventType.Min)]
        public EventType MinEvent
        {
            get { return this.minEvent; }
            set
            {
                // The same re-register sequence. MinEvent and MaxEvent are cast to uint and passed
                // as the bounds of the event range. Setting MinEvent above MaxEvent is not checked
                // here.
                bool a = this.Active;
                this.Active = false;
                this.minEvent = value;
                if (a) this.Activate();
            }
        }
        /// <summary>
        ///     Specifies the event for the highest event value in the range of events that are handled by the hook function.
        /// </summary>
        [Category("Nostalgia")]
        [Description("Specifies the event for the highest event value in the range of events that are handled by the hook function.")]
        [DefaultValue(EventType.Max)]
        public EventType MaxEvent
        {
            get { return this.maxEvent; }
            set
            {
                // The same re-register sequence as MinEvent. The value becomes the upper bound of
                // the range passed to SetWinEventHook.
                bool a = this.Active;
                this.Active = false;
                this.maxEvent = value;
                if (a) this.Activate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Deactivate runs before base disposal and whatever the disposing flag is, so the
            // native hook is removed on both explicit disposal and finalizer-driven disposal.
            // Deactivate does nothing when the hook is not active, so repeated Dispose calls are
            // harmless here.
            Deactivate();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handle returned by SetWinEventHook and later passed to UnhookWinEvent. Deactivate does
        /// not reset it, so it may still hold the last handle while the hook is inactive.
        /// </summary>
        IntPtr Hook;
        /// <summary>
        /// Callback signature matching the native WinEvent procedure. RaiseWinEvent matches it
        /// parameter for parameter, so it can be assigned to Dlg directly.
        /// </summary>
        private delegate void WinEventDelegate(IntPtr Hook, uint EventType, IntPtr WindowHandle, int ObjectID, int ChildID, uint EventThread, uint EventTime);
        /// <summary>
        /// Holds the delegate handed to SetWinEventHook, which keeps it referenced by this instance
        /// while the hook is registered. A non-null value is also the sole marker that the hook is
        /// active.
        /// </summary>
        WinEventDelegate Dlg;

        /// <summary>
        /// Process and thread filters passed to SetWinEventHook. Both default to zero.
        /// </summary>
        private uint process;
        private uint thread;
        private bool skipOwnProcess;
        private bool skipOwnThread;
        /// <summary>
        /// The default event range spans EventType.Min to EventType.Max, matching the DefaultValue
        /// attributes on MinEvent and MaxEvent.
        /// </summary>
        private EventType minEvent = EventType.Min;
        private EventType maxEvent = EventType.Max;

        private MenuType getMenuType(int MenuID)
        {
            // The menu object ID is cast to ObjectType to tell menu kinds apart: Window maps to
            // Context, SysMenu to System and Menu to Window. Any other ID becomes Unknown, so a
            // handler always receives a defined MenuType.
            switch ((ObjectType)MenuID)
            {
                case ObjectType.Window: return MenuType.Context;
                case ObjectType.SysMenu: return MenuType.System;
                case ObjectType.Menu: return MenuType.Window;
                default: return MenuType.Unknown;
            }
        }

        private ScrollingType getScrollingType(int ScrollID)
        {
            // Only an object ID of -5 is reported as vertical. Every other ID, including
            // unexpected ones, falls through to Horizontal.
            if (ScrollID == -5) return ScrollingType.Vertical;
            return ScrollingType.Horizontal;
        }

        private void RaiseWinEvent(IntPtr hook, uint eventType, IntPtr windowHandle, int objectID, int childID, uint eventThread, uint eventTime)
        {
            // The generic event fires first for every callback that reaches this method, including
            // types with no specific event. Its handlers therefore always run before the matching
            // specific handler.
            if (this.WinEventHook != null) this.WinEventHook(this, new WinEventHookEventArgs(hook, eventType, windowHandle, objectID, childID, eventThread, eventTime));

            switch ((EventType)eventType)
            {
                // These event types are recognised but have no specific event, so they stop after
                // the generic WinEventHook. Event types not listed in this switch are treated the
                // same way.
                case EventType.SystemDragDropStart:
                case EventType.SystemDragDropEnd:
                case EventType.SystemDialogStart:
                case EventType.SystemDialogEnd:
                case EventType.ObjectDescriptionChange:
                    {
                        break;
                    }
                case EventType.SystemAlert:
                    {
                        // Returns early when no one subscribes, which skips the child-window
                        // enumeration and the three large buffer allocations below.
                        if (this.SystemAlert == null) break;

                        // The button set starts empty and gains one flag for each recognised
                        // button found among the alert window's children.
                        MessageButtons buttons = 0;
                        IntPtr buttonHandle = IntPtr.Zero;
                        // All three buffers hold 32768 characters, and each native call below is
                        // given 32767 as the limit, which leaves one slot for the terminating
                        // null. buttonType is reused for every child window, and each GetClassName
                        // call overwrites its contents.
                        StringBuilder buttonType = new StringBuilder(32768);
                        StringBuilder messageText = new StringBuilder(32768);
                        StringBuilder title = new StringBuilder(32768);
                        do
                        {
                            // Passing the previous child as the starting point returns the next
                            // child of windowHandle. For example, with children A, B and C, the
                            // calls return A, then B, then C, then zero, which ends the loop. The
                            // search starts from the first child because buttonHandle begins at
                            // zero.
                            buttonHandle = Win32.FindWindowEx(windowHandle, buttonHandle, null, null);
                            if (buttonHandle != IntPtr.Zero)
                            {
                                Win32.GetClassName(buttonHandle, buttonType, 32767);
                                // Children are told apart by window class name. Only "Button" and
                                // "Static" children are examined, and all others are skipped.
                                if (buttonType.ToString() == "Button")
                                {
                                    // The button's value read at index -12 picks the flag. Values
                                    // 1 to 8 map to OK, Cancel, Abort, Retry, Ignore, Yes, No and
                                    // Close, and any other value adds nothing. For example,
                                    // buttons reading 6 and 7 produce Yes | No.
                                    uint buttonID = Win32.GetWindowLong(buttonHandle, -12);

                                    switch (buttonID)
                                    {
                                        case 1: buttons |= MessageButtons.OK; break;
                                        case 2: buttons |= MessageButtons.Cancel; break;
                                        case 3: buttons |= MessageButtons.Abort; break;
                                        case 4: buttons |= MessageButtons.Retry; break;
                                        case 5: buttons |= MessageButtons.Ignore; break;
                                        case 6: buttons |= MessageButtons.Yes; break;
                                        case 7: buttons |= MessageButtons.No; break;
                                        case 8: buttons |= MessageButtons.Close; break;
                                    }
                                }
                                else if (String.IsNullOrEmpty(messageText.ToString()) && buttonType.ToString() == "Static")
                                {
                                    // Static text is read only while messageText is still empty.
                                    // The first Static child with non-empty text becomes the
                                    // message, and a Static with empty text leaves the next one to
                                    // be tried.
                                    Win32.GetWindowText(buttonHandle, messageText, 32767);
                                }
                            }
                        }
                        while (buttonHandle != IntPtr.Zero);

                        // The caption of the alert window itself becomes the title. It is read
                        // after the loop, independently of the child text.
                        Win32.GetWindowText(windowHandle, title, 32767);
                        // childID is cast directly to Alert. The button set, message text and
                        // title gathered above are passed along with the window handle and event
                        // time.
                        this.SystemAlert(this, new SystemAlertEventArgs((Alert)childID, windowHandle, title.ToString(), messageText.ToString(), buttons, eventTime));
                        break;
                    }
                case EventType.SystemForeground:
                    {
                        // Window-level events such as this one pass only the window handle and
                        // event time. The object and child IDs are not forwarded to handlers.
                        if (this.WindowForeground != null) this.WindowForeground(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemMenuStart:
                    {
                        // The menu kind comes from objectID through getMenuType. The other three
                        // menu cases below use the same mapping, so start and end events for one
                        // menu report the same MenuType.
                        if (this.MenuStart != null) this.MenuStart(this, new MenuEventArgs(windowHandle, getMenuType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemMenuEnd:
                    {
                        if (this.MenuEnd != null) this.MenuEnd(this, new MenuEventArgs(windowHandle, getMenuType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemMenuPopupStart:
                    {
                        if (this.MenuPopupStart != null) this.MenuPopupStart(this, new MenuEventArgs(windowHandle, getMenuType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemMenuPopupEnd:
                    {
                        if (this.MenuPopupEnd != null) this.MenuPopupEnd(this, new MenuEventArgs(windowHandle, getMenuType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemCaptureStart:
                    {
                        if (this.CaptureStart != null) this.CaptureStart(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemCaptureEnd:
                    {
                        if (this.CaptureEnd != null) this.CaptureEnd(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemMoveSizeStart:
                    {
                        if (this.MoveSizeStart != null) this.MoveSizeStart(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemMoveSizeEnd:
                    {
                        if (this.MoveSizeEnd != null) this.MoveSizeEnd(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemContextHelpStart:
                    {
                        if (this.ContextHelpStart != null) this.ContextHelpStart(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemContextHelpEnd:
                    {
                        if (this.ContextHelpEnd != null) this.ContextHelpEnd(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemScrollingStart:
                    {
                        // The bar's orientation comes from objectID through getScrollingType.
                        // ScrollingEnd uses the same mapping.
                        if (this.ScrollingStart != null) this.ScrollingStart(this, new ScrollingEventArgs(windowHandle, getScrollingType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemScrollingEnd:
                    {
                        if (this.ScrollingEnd != null) this.ScrollingEnd(this, new ScrollingEventArgs(windowHandle, getScrollingType(objectID), eventTime));
                        break;
                    }
                case EventType.SystemSwitchStart:
                    {
                        if (this.SwitchStart != null) this.SwitchStart(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemSwitchEnd:
                    {
                        if (this.SwitchEnd != null) this.SwitchEnd(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemMinimizeStart:
                    {
                        if (this.MinimizeStart != null) this.MinimizeStart(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.SystemMinimizeEnd:
                    {
                        if (this.MinimizeEnd != null) this.MinimizeEnd(this, new WindowEventArgs(windowHandle, eventTime));
                        break;
                    }
                case EventType.ObjectCreate:
                    {
                        // Object events forward the raw objectID cast to ObjectType together with
                        // the untouched childID. Each of the object cases that follow builds its
                        // arguments the same way and differs only in which event it raises.
                        if (this.ObjectCreate != null) this.ObjectCreate(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectDestroy:
                    {
                        if (this.ObjectDestroy != null) this.ObjectDestroy(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectShow:
                    {
                        if (this.ObjectShow != null) this.ObjectShow(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectHide:
                    {
                        if (this.ObjectHide != null) this.ObjectHide(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectReorder:
                    {
                        if (this.ObjectReorder != null) this.ObjectReorder(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectFocus:
                    {
                        if (this.ObjectFocus != null) this.ObjectFocus(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectSelection:
                    {
                        if (this.ObjectSelection != null) this.ObjectSelection(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectSelectionAdd:
                    {
                        if (this.ObjectSelectionAdd != null) this.ObjectSelectionAdd(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectSelectionRemove:
                    {
                        if (this.ObjectSelectionRemove != null) this.ObjectSelectionRemove(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectSelectionWithin:
                    {
                        if (this.ObjectSelectionWithin != null) this.ObjectSelectionWithin(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectStateChange:
                    {
                        if (this.ObjectStateChanged != null) this.ObjectStateChanged(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectLocationChange:
                    {
                        if (this.ObjectLocationChanged != null) this.ObjectLocationChanged(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectNameChange:
                    {
                        if (this.ObjectNameChanged != null) this.ObjectNameChanged(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
                case EventType.ObjectValueChange:
                    {
                        if (this.ObjectValueChanged != null) this.ObjectValueChanged(this, new ObjectEventArgs(windowHandle, (ObjectType)objectID, childID, eventTime));
                        break;
                    }
            }
        }

        void Activate()
        {
            // Registration happens only when no delegate is held. Calling Activate on an active
            // hook does not pick up changed settings, which is why every setter deactivates first.
            if (Dlg == null)
            {
                // The delegate is stored before registration, so Active reports true from this
                // point on.
                Dlg = RaiseWinEvent;
                // The flags always include the out-of-context base value, and at most one skip bit
                // is added.
                uint flags = WINEVENT_OUTOFCONTEXT;
                // The else makes SkipOwnProcess win: with both options true, the flags are 0x0000
                // | 0x0002 = 0x0002, and SkipOwnThread is not set.
                if (SkipOwnProcess) flags |= WINEVENT_SKIPOWNPROCESS;
                else if (SkipOwnThread) flags |= WINEVENT_SKIPOWNTHREAD;
                // A module handle of zero is passed, and the callback is Dlg, which routes every
                // event to RaiseWinEvent. With Process and Thread at zero, SetWinEventHook
                // delivers events from all processes and threads within the MinEvent to MaxEvent
                // range.
                Hook = Win32.SetWinEventHook((uint)this.MinEvent, (uint)this.MaxEvent, IntPtr.Zero, Dlg, this.Process, this.Thread, flags);
            }
        }
        void Deactivate()
        {
            // Does nothing when no hook is registered, so Dispose and the setters can call it on
            // an inactive component.
            if (Dlg != null)
            {
                // Removes the registration using the handle saved by Activate. This happens before
                // the delegate reference is dropped.
                Win32.UnhookWinEvent(Hook);
                // Clearing the delegate is what makes Active report false and lets a later
                // Activate register again.
                Dlg = null;
            }
        }
    }
}
