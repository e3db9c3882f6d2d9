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
    
    public BombViewModel Bomb
    {
        get
        {
            return ((BombViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
}
