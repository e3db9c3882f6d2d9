/*
 * Abstract bomb view whose only member maps it to BombViewModel.
 */
using System;

public abstract class BombViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(BombViewModel);
        }
    }
}
