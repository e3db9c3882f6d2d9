using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Only requests its model; this type adds no bindings beyond those of its base.
/// </summary>
public class SkillsViewTimeViewBase : SkillsViewBase 
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }

    public override void Bind()
    {
                base.Bind();
    }
}
