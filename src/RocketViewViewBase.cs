/*
 * Rocket view that requests its model through a RocketController from GameManager.Container; Bind
 * adds nothing beyond the base binding.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class RocketViewViewBase : RocketViewBase
{

    public RocketViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<RocketController>());
    }




    public override void Bind()
    {
        base.Bind();
    }

}
