using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Only requests its model; this type adds no bindings of its own.
/// </summary>
public class PlaySystemGameViewViewBase : PlaySystemGameViewBase 
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>());
    }

    public override void Bind()
    {
                base.Bind();
    }
}
