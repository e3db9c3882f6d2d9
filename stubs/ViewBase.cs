// Stand-in for uFrame's view base and view bindings, written from the calls that the scripts make:
// a view takes its model from a controller, copies its inspector values into it, binds once when
// it starts, and drops its bindings when it is destroyed.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using UnityEngine;

public abstract class ViewBase : MonoBehaviour
{
    internal readonly List<IDisposable> Bindings = new List<IDisposable>();
    private readonly Subject<Unit> _updates = new Subject<Unit>();
    private ViewModel _viewModel;
    private bool _bound;

    public abstract Type ViewModelType { get; }

    /// <summary>
    /// Views that ask under the same identifier share one model.
    /// </summary>
    public virtual string DefaultIdentifier
    {
        get { return null; }
    }

    /// <summary>
    /// The view's model; a view asked for it before it has one creates it.
    /// </summary>
    public ViewModel ViewModelObject
    {
        get { return _viewModel ?? (_viewModel = CreateModel()); }
        set { _viewModel = value; }
    }

    public abstract ViewModel CreateModel();

    protected virtual void InitializeViewModel(ViewModel viewModel)
    {
    }

    public ViewModel RequestViewModel<TViewModel>(Controller<TViewModel> controller) where TViewModel : ViewModel, new()
    {
        ViewModel viewModel = DefaultIdentifier == null ? null : GameManager.Container.Resolve<ViewModel>(DefaultIdentifier);
        if (viewModel == null)
        {
            viewModel = controller.Create();
            InitializeViewModel(viewModel);
            if (DefaultIdentifier != null)
            {
                GameManager.Container.RegisterInstance(viewModel, DefaultIdentifier);
            }
        }
        return viewModel;
    }

    public virtual void Bind()
    {
    }

    protected internal override void Start()
    {
        if (!_bound && ViewModelObject != null)
        {
            _bound = true;
            Bind();
        }
    }

    protected internal override void Update()
    {
        _updates.OnNext(Unit.Default);
    }

    protected internal override void OnDestroy()
    {
        Bindings.ForEach(binding => binding.Dispose());
        Bindings.Clear();
    }

    /// <summary>
    /// One value each frame that this view is updated.
    /// </summary>
    public IObservable<Unit> UpdateAsObservable()
    {
        return _updates;
    }

    public void BindProperty<T>(P<T> property, Action<T> changed)
    {
        ViewBindings.BindProperty(this, property, changed, true);
    }

    /// <summary>
    /// The hook runs each time the command runs, never at bind time.
    /// </summary>
    public void BindCommandExecuted<T>(Command<T> command, Action executed)
    {
        command.Subscribe(argument => executed()).DisposeWith(this);
    }

    public void ExecuteCommand(Command command)
    {
        command.Execute();
    }

    public void ExecuteCommand<T>(Command<T> command, T argument)
    {
        command.Execute(argument);
    }

    /// <summary>
    /// A new object carrying the concrete view class of the model's type, given the model and bound.
    /// </summary>
    public ViewBase InstantiateView(ViewModel model)
    {
        Type viewType = model.GetType().Assembly.GetTypes().First(type => type.IsSubclassOf(typeof(ViewBase)) && !type.IsAbstract
            && ((ViewBase)Activator.CreateInstance(type)).ViewModelType == model.GetType());
        ViewBase view = (ViewBase)new GameObject().AddComponent(viewType);
        view.ViewModelObject = model;
        view.Start();
        return view;
    }
}

public static class ViewBindings
{
    /// <summary>
    /// The hook runs at once with the current value, then on each value set; with onlyWhenChanged,
    /// only when the value really changed.
    /// </summary>
    public static void BindProperty<T>(ViewBase view, P<T> property, Action<T> changed, bool onlyWhenChanged)
    {
        IObservable<T> values = onlyWhenChanged ? property.DistinctUntilChanged() : property;
        values.Subscribe(changed).DisposeWith(view);
    }

    /// <summary>
    /// Keeps one view under the container for each model in the collection. With sceneFirst, the
    /// views already under the container put their models into the collection instead.
    /// </summary>
    public static void BindToViewCollection<T>(ViewBase view, ModelCollection<T> collection, Func<ViewModel, ViewBase> create,
        Action<ViewBase> added, Action<ViewBase> removed, Transform container, bool sceneFirst) where T : ViewModel
    {
        container = container ?? view.transform;
        Dictionary<T, ViewBase> views = new Dictionary<T, ViewBase>();
        if (sceneFirst)
        {
            foreach (ViewBase sceneView in Engine.Behaviours.OfType<ViewBase>().Where(b => b.transform.parent == container).ToList())
            {
                T model = (T)sceneView.ViewModelObject;
                views[model] = sceneView;
                collection.Add(model);
            }
        }
        NotifyCollectionChangedEventHandler update = (sender, change) =>
        {
            foreach (KeyValuePair<T, ViewBase> gone in views.Where(pair => !collection.Contains(pair.Key)).ToList())
            {
                views.Remove(gone.Key);
                removed(gone.Value);
                GameObject.Destroy(gone.Value.gameObject);
            }
            foreach (T model in collection.Where(model => !views.ContainsKey(model)).ToList())
            {
                ViewBase itemView = create(model);
                itemView.transform.parent = container;
                views[model] = itemView;
                added(itemView);
            }
        };
        update(collection, null);
        collection.CollectionChanged += update;
        Disposable.Create(() => collection.CollectionChanged -= update).DisposeWith(view);
    }

    public static IDisposable DisposeWith(this IDisposable disposable, ViewBase view)
    {
        view.Bindings.Add(disposable);
        return disposable;
    }
}
