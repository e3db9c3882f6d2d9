using UnityEngine;
using Invert.StateMachine;

public class RPGGunViewViewBase : RPGGunViewBase 
{
    /// <summary>
    /// This class does not read _RPGBulletsSceneFirst or _RPGBulletsContainer itself; Bind hands
    /// both unchanged to BindToViewCollection.
    /// </summary>
    [UFGroup("RPGBullets")]
    [HideInInspector]
    public bool _RPGBulletsSceneFirst;
    
    [UFGroup("RPGBullets")]
    [HideInInspector]
    public Transform _RPGBulletsContainer;
    
    [UFToggleGroup("RPGBullets")]
    [HideInInspector]
    public bool _BindRPGBullets = true;
    
    [UFToggleGroup("FireState")]
    [UFRequireInstanceMethod("FireStateChanged")]
    [HideInInspector]
    public bool _BindFireState = true;
    
    [UFToggleGroup("BulletsRemaining")]
    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    [HideInInspector]
    public bool _BindBulletsRemaining = true;
    
    [UFToggleGroup("ReloadState")]
    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector]
    public bool _BindReloadState = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<RPGGunController>());
    }

    /// <summary>
    /// Default factory for one bullet view, built by InstantiateView from the given model; override
    /// it to change how every bullet view in the collection is made.
    /// </summary>
    public virtual ViewBase CreateRPGBulletsView(RPGBulletViewModel item)
    {
        return InstantiateView(item);
    }

	public virtual void RPGBulletsAdded(ViewBase item)
    {
     
    }

	public virtual void RPGBulletsRemoved(ViewBase item)
    {
     
    }

public virtual void FireStateChanged(bool value)
     {
        
     }

public virtual void BulletsRemainingChanged(int value)
     {
        
     }

public virtual void ReloadStateChanged(bool value)
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                if (_BindRPGBullets)
                {
                    // The as cast yields null for an item that is not an RPGBulletViewModel, so
                    // CreateRPGBulletsView then receives null.
                    ViewBindings.BindToViewCollection<RPGBulletViewModel>(this, RPGGun._RPGBulletsProperty, viewModel => CreateRPGBulletsView(viewModel as RPGBulletViewModel), RPGBulletsAdded, RPGBulletsRemoved, _RPGBulletsContainer, _RPGBulletsSceneFirst);
                }
                if (_BindFireState)
                {
                    ViewBindings.BindProperty(this, RPGGun._FireStateProperty, FireStateChanged, true);
                }
                if (_BindBulletsRemaining)
                {
                    ViewBindings.BindProperty(this, RPGGun._BulletsRemainingProperty, BulletsRemainingChanged, true);
                }
                if (_BindReloadState)
                {
                    ViewBindings.BindProperty(this, RPGGun._ReloadStateProperty, ReloadStateChanged, true);
                }
    }
}
