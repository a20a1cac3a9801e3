// Stand-in for the third-party grid's event arguments; see XamDataGrid.cs.
using System;

namespace Infragistics.Windows.DataPresenter.Events
{
    public class FieldLayoutInitializingEventArgs : EventArgs
    {
    }

    public class FieldLayoutInitializedEventArgs : EventArgs
    {
    }

    public class FieldPositionChangedEventArgs : EventArgs
    {
    }
}
