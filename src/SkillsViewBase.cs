/*
 * Abstract skills view whose only member maps it to SkillsViewModel.
 */
using System;

public abstract class SkillsViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(SkillsViewModel);
        }
    }
}
