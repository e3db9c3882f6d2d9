/*
 * Abstract stop-time view whose only member maps it to StopTimeViewModel.
 */
using System;

public abstract class StopTimeViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(StopTimeViewModel);
        }
    }
}
