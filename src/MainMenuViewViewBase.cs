using UnityEngine;
using Invert.StateMachine;

/// <summary>
/// Only requests its model; menu behaviour lives in the base and its subclasses.
/// </summary>
public class MainMenuViewViewBase : MainMenuViewBase 
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
    }

    public override void Bind()
    {
                base.Bind();
    }
}
