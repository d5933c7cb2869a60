/*
 * Declares the internal keyboard callbacks a listener implements. The arrow, paging, Home, End,
 * Tab and Enter handlers each receive Shift and Ctrl state and return a bool. Escape and F2 take
 * no modifiers, and OnWheel takes nothing and returns nothing.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Navigation.Implementation
{
    [DontObfuscate]
    internal interface IScrollerKeyboardListener
    {
        bool OnUpArrow(bool isShiftPressed, bool isCtrlPressed);
        bool OnLeftArrow(bool isShiftPressed, bool isCtrlPressed);
        bool OnRightArrow(bool isShiftPressed, bool isCtrlPressed);
        bool OnDownArrow(bool isShiftPressed, bool isCtrlPressed);
        bool OnPageDown(bool isShiftPressed, bool isCtrlPressed);
        bool OnPageUp(bool isShiftPressed, bool isCtrlPressed);
        bool OnHome(bool isShiftPressed, bool isCtrlPressed);
        bool OnEnd(bool isShiftPressed, bool isCtrlPressed);
        bool OnTab(bool isShiftPressed, bool isCtrlPressed);
        void OnWheel();
        bool OnEnter(bool isShiftPressed, bool isCtrlPressed);
        bool OnEscape();
        bool OnF2();
    }
}
