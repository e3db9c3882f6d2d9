/*
 * Detector view for the RPG bullet; like the collision view, it requests its model through an
 * RPGBulletController and adds no bindings of its own.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class RPGBulletDetectorViewViewBase : RPGBulletViewBase
{

    public RPGBulletDetectorViewViewBase()
    {
    }

    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
    }




    public override void Bind()
    {
        base.Bind();
    }

}
