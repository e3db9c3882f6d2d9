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
    
    public StopTimeViewModel StopTime
    {
        get
        {
            return ((StopTimeViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
}
