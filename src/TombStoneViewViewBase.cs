using UnityEngine;
using Invert.StateMachine;

public class TombStoneViewViewBase : TombStoneViewBase 
{
    [UFGroup("Enemy")]
    [HideInInspector]
    public bool _EnemySceneFirst;
    
    [UFGroup("Enemy")]
    [HideInInspector]
    public Transform _EnemyContainer;
    
    [UFToggleGroup("Enemy")]
    [HideInInspector]
    public bool _BindEnemy = true;
    
    [UFToggleGroup("ShouldCreateEnemy")]
    [UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
    [HideInInspector]
    public bool _BindShouldCreateEnemy = true;
    
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector]
    public bool _BindHealth = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<TombStoneController>());
    }

    /// <summary>
    /// Builds each enemy view with InstantiateView; overriding it changes how every enemy view in
    /// the collection is created.
    /// </summary>
    public virtual ViewBase CreateEnemyView(EnemyViewModel item)
    {
        return InstantiateView(item);
    }

	public virtual void EnemyAdded(ViewBase item)
    {
     
    }

	public virtual void EnemyRemoved(ViewBase item)
    {
     
    }

public virtual void ShouldCreateEnemyChanged(bool value)
     {
        
     }

public virtual void HealthChanged(float value)
     {
        
     }

    public override void Bind()
    {
                base.Bind();
                // The as cast passes null to CreateEnemyView for any collection item that is not
                // an EnemyViewModel.
                if (_BindEnemy)
                {
                    ViewBindings.BindToViewCollection<EnemyViewModel>(this, TombStone._EnemyProperty, viewModel => CreateEnemyView(viewModel as EnemyViewModel), EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
                }
                if (_BindShouldCreateEnemy)
                {
                    ViewBindings.BindProperty(this, TombStone._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
                }
                // Health is bound last, after the collection and ShouldCreateEnemy bindings.
                if (_BindHealth)
                {
                    ViewBindings.BindProperty(this, TombStone._HealthProperty, HealthChanged, true);
                }
    }
}
