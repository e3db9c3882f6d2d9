/*
 * Collision view for the RPG bullet; its model is requested through an RPGBulletController, and
 * Bind only calls the base binding.
 */
using Invert.Core;
using Invert.Core.GraphDesigner;
using Invert.MVP;
using UniRx;
using UnityEngine;

public class RPGBulletCollisionViewViewBase : RPGBulletViewBase
{

    public RPGBulletCollisionViewViewBase()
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
