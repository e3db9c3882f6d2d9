// Stand-in for the uFrame MVVM framework and its editor attributes, written from the calls that
// the scripts make: observable properties, commands, model collections, controllers and the
// container. UniRx is replaced by System.Reactive; its namespace is kept for the scripts' usings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Subjects;

namespace uFrame { }
namespace uFrame.Kernel { }
namespace uFrame.IOC { }
namespace uFrame.MVVM { }
namespace uFrame.Serialization { }
namespace Invert.Core { }
namespace Invert.Core.GraphDesigner { }
namespace Invert.MVP { }
namespace UniRx { }

namespace uFrame.Attributes
{
    public class DiagramInfoAttribute : Attribute
    {
        public DiagramInfoAttribute(string diagram)
        {
        }
    }

    public class UFGroup : Attribute
    {
        public UFGroup(string group)
        {
        }
    }

    public class UFToggleGroup : Attribute
    {
        public UFToggleGroup(string group)
        {
        }
    }

    public class UFRequireInstanceMethod : Attribute
    {
        public UFRequireInstanceMethod(string method)
        {
        }
    }
}

namespace Invert.StateMachine
{
    public class State
    {
    }
}

public abstract class ViewModel
{
}

/// <summary>
/// An observable value: subscribers get the current value, then every value that is set. It also
/// takes the values of a stream that it is subscribed to.
/// </summary>
public class P<T> : IObservable<T>, IObserver<T>
{
    private readonly BehaviorSubject<T> _value = new BehaviorSubject<T>(default(T));

    public T Value
    {
        get { return _value.Value; }
        set { _value.OnNext(value); }
    }

    public IDisposable Subscribe(IObserver<T> observer)
    {
        return _value.Subscribe(observer);
    }

    public void OnNext(T value)
    {
        Value = value;
    }

    public void OnError(Exception error)
    {
    }

    public void OnCompleted()
    {
    }
}

/// <summary>
/// A command with an argument: running it tells its subscribers, with the argument.
/// </summary>
public class Command<T> : IObservable<T>
{
    private readonly Subject<T> _executed = new Subject<T>();

    public void Execute(T argument)
    {
        _executed.OnNext(argument);
    }

    public IDisposable Subscribe(IObserver<T> observer)
    {
        return _executed.Subscribe(observer);
    }
}

public class Command : Command<System.Reactive.Unit>
{
    public void Execute()
    {
        Execute(System.Reactive.Unit.Default);
    }
}

public class ModelCollection<T> : ObservableCollection<T> where T : ViewModel
{
}

/// <summary>
/// Creates its kind of view model; a subclass prepares it by overriding Create.
/// </summary>
public class Controller<TViewModel> where TViewModel : ViewModel, new()
{
    public virtual TViewModel Create()
    {
        return new TViewModel();
    }
}

public class Container
{
    private readonly Dictionary<(Type, string), object> _instances = new Dictionary<(Type, string), object>();

    public void RegisterInstance<T>(T instance, string name = null)
    {
        _instances[(typeof(T), name)] = instance;
    }

    public T Resolve<T>(string name = null) where T : class
    {
        object instance;
        return _instances.TryGetValue((typeof(T), name), out instance) ? (T)instance : null;
    }
}

public static class GameManager
{
    public static Container Container { get; set; } = new Container();
}
