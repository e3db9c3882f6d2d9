/*
 * Character view whose model is requested through a CharacterController from
 * GameManager.Container; it adds no bindings beyond the base Bind.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class CharacterSniperViewViewBase : CharacterViewBase
{

    public CharacterSniperViewViewBase()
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
