/*
 * Bomb view whose model is requested through a BombController resolved from GameManager.Container;
 * Bind adds nothing beyond the base binding.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class BombViewViewBase : BombViewBase
{

    public BombViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<BombController>());
    }




    public override void Bind()
    {
        base.Bind();
    }

}
