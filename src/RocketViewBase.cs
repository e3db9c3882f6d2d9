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
    
    public RocketViewModel Rocket
    {
        get
        {
            return ((RocketViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
}
