// Stand-in for the AxWMPLib media player control library: only the click event data that the
// program's handler names.
using System;

namespace AxWMPLib
{
    public class _WMPOCXEvents_ClickEvent : EventArgs
    {
    }
}
