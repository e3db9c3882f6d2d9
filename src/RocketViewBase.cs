/*
 * Abstract rocket view whose only member maps it to RocketViewModel.
 */
using System;

public abstract class RocketViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(RocketViewModel);
        }
    }
}
