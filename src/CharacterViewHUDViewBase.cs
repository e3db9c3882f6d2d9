/*
 * HUD variant of the character view: its model comes through a CharacterController resolved from
 * GameManager.Container, and Bind only runs the base binding.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class CharacterViewHUDViewBase : CharacterViewBase
{

    public CharacterViewHUDViewBase()
    {



    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }




    public override void Bind()
    {
        base.Bind();
    }

}
