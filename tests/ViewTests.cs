/*
 * Runs concrete views from the scripts assembly through the scene loop and checks what their
 * binding does with the model: inspector values copied in, commands run and heard, changed hooks
 * fired once per real change, one hook per state, collections mirrored by child views, and shared
 * models. Add builds, once per view class, a runtime subclass whose hook methods first append
 * their name and first argument to the static Calls list, so tests read hook activity from Calls.
 * A view binds only in the first Engine.Step after it is added. Calls is cleared by the
 * constructor and between checks, so each assertion sees only the calls it caused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using Invert.StateMachine;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts a new scene through the scene manager, then adds views to it as the engine
/// would. Views are added as subclasses whose hooks record each call before running as before.
/// </summary>
public class ViewTests
{
    private static readonly Assembly Scripts = typeof(SceneManager).Assembly;
    /// <summary>
    /// Static so the generated hooks can reach it through Record; each entry is a hook name with
    /// its first argument, or null for a hook without one.
    /// </summary>
    private static readonly List<(string Name, object Value)> Calls = new List<(string Name, object Value)>();

    public static IEnumerable<object[]> Views
    {
        // Each concrete view class becomes one theory row, so the row-driven tests run once per
        // view.
        get { return Scripts.GetTypes().Where(type => type.IsSubclassOf(typeof(ViewBase)) && !type.IsAbstract).Select(type => new object[] { type }); }
    }

    public ViewTests()
    {
        // The scene manager starts in this step; clearing Calls afterwards keeps its start-up
        // calls out of the test's assertions.
        new GameObject().AddComponent<SceneManager>();
        Engine.Step();
        Calls.Clear();
    }

    [Theory]
    [MemberData(nameof(Views))]
    public void AViewStartsWithItsInspectorValuesInTheModelItsControllerMade(Type viewType)
    {
        // Fields are set before any step, so the values are in place before the view's first
        // Start.
        ViewBase view = Add(viewType);
        Dictionary<PropertyInfo, object> copied = new Dictionary<PropertyInfo, object>();
        foreach (FieldInfo field in viewType.GetFields())
        {
            // A field maps to the model property named by dropping its first character, e.g. field
            // _LifeTime to property LifeTime; fields with no such property are left alone.
            PropertyInfo property = view.ViewModelType.GetProperty(field.Name.Substring(1));
            if (property != null)
            {
                // View-typed fields get a fresh view of the property's model type; floats and ints
                // get 1 plus the number of values set so far, so the first gets 1 and the next 2,
                // and two values swapped between properties would not both match.
                object value = field.FieldType == typeof(ViewBase) ? Add(ViewTypeOf(property.PropertyType))
                    : field.FieldType == typeof(float) ? 1f + copied.Count : field.FieldType == typeof(int) ? 1 + copied.Count : Sample(field.FieldType);
                field.SetValue(view, value);
                copied[property] = value;
            }
        }
        Engine.Step();
        Assert.IsType(view.ViewModelType, view.ViewModelObject);
        foreach (KeyValuePair<PropertyInfo, object> pair in copied)
        {
            // For a view-typed field, the property must hold that view's model, not the view.
            object expected = pair.Value is ViewBase named ? named.ViewModelObject : pair.Value;
            Assert.Equal(expected, pair.Key.GetValue(view.ViewModelObject));
        }
    }

    [Theory]
    [MemberData(nameof(Views))]
    public void ExecuteRunsTheModelsCommandAndItsHookRunsEachTimeItRuns(Type viewType)
    {
        ViewBase view = Add(viewType);
        Engine.Step();
        // Command hooks fire only when a command runs, so binding alone must record none.
        Assert.DoesNotContain(Calls, call => call.Name.EndsWith("Executed"));
        // ViewBase's own ExecuteCommand overloads are excluded; only the view classes' Execute
        // methods count.
        foreach (MethodInfo execute in viewType.GetMethods().Where(m => m.Name.StartsWith("Execute") && m.DeclaringType != typeof(ViewBase)))
        {
            // The name after Execute names the model's command field, e.g. ExecutecmdUpgrade runs
            // cmdUpgrade.
            object command = Member(view.ViewModelObject, execute.Name == "ExecuteCommand" ? "Command" : execute.Name.Substring(7));
            object[] argument = execute.GetParameters().Select(parameter => Sample(parameter.ParameterType)).ToArray();
            // Hear is generic over the command's argument type, so it is called through reflection
            // with the type from ArgumentType.
            List<object> heard = (List<object>)typeof(ViewTests).GetMethod(nameof(Hear), BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(ArgumentType(command)).Invoke(null, new[] { command });
            execute.Invoke(view, argument);
            // A method without parameters runs its command with Unit, so an empty argument list is
            // compared as a single Unit.
            Assert.Equal(argument.DefaultIfEmpty(System.Reactive.Unit.Default), heard);
        }
        // BindCommandExecuted also ends in Executed, hence the ViewBase exclusion.
        foreach (MethodInfo hook in viewType.GetMethods().Where(m => m.Name.EndsWith("Executed") && m.DeclaringType != typeof(ViewBase)))
        {
            string name = hook.Name.Substring(0, hook.Name.Length - "Executed".Length);
            object command = Member(view.ViewModelObject, name);
            // For a plain Command, this finds the Execute(Unit) inherited from Command<Unit>.
            MethodInfo run = command.GetType().GetMethod("Execute", new[] { ArgumentType(command) });
            Calls.Clear();
            // Two runs must record the hook exactly twice: once per run, with nothing left over
            // from binding.
            run.Invoke(command, new[] { Sample(ArgumentType(command)) });
            run.Invoke(command, new[] { Sample(ArgumentType(command)) });
            Assert.Equal(2, Calls.Count(call => call.Name == hook.Name));
        }
    }

    [Theory]
    [MemberData(nameof(Views))]
    public void AChangedHookRunsAtBindTimeAndOnEachChangeUnlessItsToggleIsCleared(Type viewType)
    {
        ViewBase view = Add(viewType);
        ViewBase unbound = Add(viewType);
        // The second view has every _Bind toggle cleared before it starts; it shares hook names
        // with the first, so any call it made would show up in the counts below.
        foreach (FieldInfo toggle in viewType.GetFields().Where(field => field.Name.StartsWith("_Bind")))
        {
            toggle.SetValue(unbound, false);
        }
        Engine.Step();
        List<(string Name, object Value)> atBind = Calls.ToList();
        foreach (MethodInfo hook in viewType.GetMethods().Where(m => m.Name.EndsWith("Changed")))
        {
            // The hook name gives the model field, e.g. ShouldCreateEnemyChanged reads
            // _ShouldCreateEnemyProperty.
            string name = "_" + hook.Name.Substring(0, hook.Name.Length - "Changed".Length) + "Property";
            PropertyInfo value = Member(view.ViewModelObject, name).GetType().GetProperty("Value");
            // Exactly one bind-time call, carrying the value the property held then.
            Assert.Equal(new[] { value.GetValue(Member(view.ViewModelObject, name)) }, atBind.Where(call => call.Name == hook.Name).Select(call => call.Value));
            Calls.Clear();
            object changed = Sample(hook.GetParameters()[0].ParameterType);
            // The first set must fire the hook once; the identical second set is skipped as no
            // change, and the set on the unbound view's model reaches no hook.
            value.SetValue(Member(view.ViewModelObject, name), changed);
            value.SetValue(Member(view.ViewModelObject, name), changed);
            value.SetValue(Member(unbound.ViewModelObject, name), changed);
            Assert.Equal(new[] { changed }, Calls.Where(call => call.Name == hook.Name).Select(call => call.Value));
        }
    }

    [Theory]
    [InlineData(typeof(CharacterViewViewBase), "CharacterStateMachine", new[] { typeof(ControlGun), typeof(Stop) })]
    [InlineData(typeof(CharacterViewViewBase), "CharacterStateRotation", new[] { typeof(Rotation), typeof(Recaculator) })]
    [InlineData(typeof(EnemyViewViewBase), "StateEnemy", new[] { typeof(Move), typeof(Hit) })]
    [InlineData(typeof(TeamInfoViewViewBase), "TeamInfoState", new[] { typeof(RedCharacter), typeof(PurpleCharacter), typeof(GreenCharacter) })]
    [InlineData(typeof(TeamInfoViewViewBase), "TeamInfoTrainState", new[] { typeof(TrainDamage), typeof(TrainSpecial), typeof(TrainReload), typeof(TrainClip), typeof(TrainFirerate) })]
    public void EachStateReachesItsOnHookAndOtherStatesNone(Type viewType, string machine, Type[] states)
    {
        ViewBase view = Add(viewType);
        Engine.Step();
        // At bind, each machine's first listed state reaches its On hook, recorded with a null
        // value.
        Assert.Contains(("On" + states[0].Name, (object)null), Calls);
        P<State> property = (P<State>)Member(view.ViewModelObject, "_" + machine + "Property");
        // The plain State base type closes the list, and setting it must reach no On hook.
        foreach (Type state in states.Append(typeof(State)))
        {
            Calls.Clear();
            property.Value = (State)Activator.CreateInstance(state);
            Assert.Equal(state == typeof(State) ? new string[0] : new[] { "On" + state.Name }, Calls.Where(call => call.Name.StartsWith("On")).Select(call => call.Name));
        }
    }

    [Fact]
    public void TheCharacterModelTakesTheIntentionsEachFrameAndItsStatesFollow()
    {
        // SteeredCharacterView supplies the intentions that the view computes, so the test chooses
        // them.
        SteeredCharacterView view = (SteeredCharacterView)Add(typeof(SteeredCharacterView));
        Engine.Step();
        Assert.Contains(("OnControlGun", (object)null), Calls);
        view.ControlWanted = ControlItention.Stop;
        view.RotationWanted = RotationIntention.Recaculator;
        Engine.Step();
        Assert.Equal(ControlItention.Stop, view.Character._ControlIntentionProperty.Value);
        Assert.Equal(RotationIntention.Recaculator, view.Character._RotationIntentionProperty.Value);
        // One frame copies both wanted intentions into the model, and the machines follow: the
        // list keeps the bind-time OnControlGun and OnRotation, then adds OnStop and
        // OnRecaculator.
        Assert.Equal(new[] { "OnControlGun", "OnRotation", "OnStop", "OnRecaculator" }, Calls.Select(call => call.Name).Where(name => name.StartsWith("On")));
        view.ResetControlIntention();
        // After ResetControlIntention, one more frame must run exactly one control calculation.
        int calculated = view.Calculations;
        Engine.Step();
        Assert.Equal(calculated + 1, view.Calculations);
        // A destroyed view leaves Engine.Behaviours and is no longer updated, so the model keeps
        // Stop.
        GameObject.Destroy(view.gameObject);
        view.ControlWanted = ControlItention.Control;
        Engine.Step();
        Assert.Equal(ControlItention.Stop, view.Character._ControlIntentionProperty.Value);
    }

    [Theory]
    [InlineData(typeof(SpawnWaveViewViewBase), "Enemy")]
    [InlineData(typeof(TombStoneViewViewBase), "Enemy")]
    [InlineData(typeof(RPGGunViewViewBase), "RPGBullets")]
    public void AModelInACollectionGetsAViewUnderTheContainerUntilItIsRemoved(Type viewType, string collection)
    {
        ViewBase view = Add(viewType);
        Transform container = new Transform();
        // The container field is named from the collection, e.g. Enemy uses _EnemyContainer and
        // _EnemyProperty; it is set before the first step, so binding uses it.
        viewType.GetField("_" + collection + "Container").SetValue(view, container);
        Engine.Step();
        IList models = (IList)Member(view.ViewModelObject, "_" + collection + "Property");
        // A fresh model of the collection's element type, made with its parameterless constructor.
        ViewModel model = (ViewModel)Activator.CreateInstance(models.GetType().GetGenericArguments()[0]);
        models.Add(model);
        // Adding must produce exactly one Added hook, whose argument is the new view for that
        // model.
        ViewBase added = (ViewBase)Calls.Single(call => call.Name == collection + "Added").Value;
        Assert.Same(model, added.ViewModelObject);
        Assert.Same(container, added.transform.parent);
        models.Remove(model);
        // Removing must hand the same view to the Removed hook and destroy it, taking it out of
        // Engine.Behaviours.
        Assert.Same(added, Calls.Single(call => call.Name == collection + "Removed").Value);
        Assert.DoesNotContain(added, Engine.Behaviours);
    }

    [Fact]
    public void WithSceneFirstTheViewsAlreadyUnderTheViewJoinItsCollection()
    {
        SpawnWaveViewViewBase wave = (SpawnWaveViewViewBase)Add(typeof(SpawnWaveViewViewBase));
        wave._EnemySceneFirst = true;
        EnemyViewViewBase enemy = new GameObject().AddComponent<EnemyViewViewBase>();
        // The enemy view is added directly, not through Add, so its hooks record nothing;
        // parenting it under the wave's transform puts it in the scene under the wave.
        enemy.transform.parent = wave.transform;
        // The wave starts first; reading the enemy view's model during the wave's bind creates
        // that model early, and ViewModelObject caches it, so the enemy view keeps it when it
        // starts.
        Engine.Step();
        Assert.Equal(new[] { enemy.Enemy }, wave.SpawnWave._EnemyProperty);
        // The existing view is adopted, so the collection gains its model without a new view or an
        // Added hook.
        Assert.DoesNotContain(Calls, call => call.Name == "EnemyAdded");
    }

    [Theory]
    [InlineData(typeof(MainMenuViewViewBase))]
    [InlineData(typeof(PlaySystemGameViewViewBase))]
    public void ViewsWithTheSameIdentifierShareOneModel(Type viewType)
    {
        ViewBase first = Add(viewType);
        ViewBase second = Add(viewType);
        // Both views start in the same step, and the second must end with the very model the first
        // holds.
        Engine.Step();
        Assert.Same(first.ViewModelObject, second.ViewModelObject);
    }

    [Fact]
    public void TeamInfoChoicesLeadToTheirStateHooks()
    {
        TeamInfoViewViewBase view = (TeamInfoViewViewBase)Add(typeof(TeamInfoViewViewBase));
        view._CharacterIntention = CharacterIntention.Green;
        view._TrainIntention = TrainIntention.Firerate;
        // The inspector intentions are set before the first step, so the view starts from Green
        // and Firerate.
        Engine.Step();
        foreach (string choice in new[] { "Red", "Purple", "Green", "Damage", "Special", "Reload", "Clip", "Firerate" })
        {
            Calls.Clear();
            // The Executecmd methods are declared on TeamInfoViewBase, so they are looked up there
            // and invoked on the recording view.
            typeof(TeamInfoViewBase).GetMethod("Executecmd" + choice).Invoke(view, null);
            // Choices that name a TrainIntention value map to OnTrain hooks and the rest to
            // character hooks, e.g. Damage gives OnTrainDamage and Red gives OnRedCharacter.
            string hook = Enum.IsDefined(typeof(TrainIntention), choice) ? "OnTrain" + choice : "On" + choice + "Character";
            // Each choice must reach exactly its own On hook, including Green and Firerate, which
            // were already chosen.
            Assert.Equal(new[] { hook }, Calls.Select(call => call.Name).Where(name => name.StartsWith("On")));
        }
    }

    /// <summary>
    /// Overrides the view's intention calculations, so a test sets the wanted intentions directly
    /// and counts control calculations.
    /// </summary>
    public class SteeredCharacterView : CharacterViewViewBase
    {
        public ControlItention ControlWanted;
        public RotationIntention RotationWanted;
        public int Calculations;

        protected override ControlItention CalculateControlIntention()
        {
            Calculations++;
            return ControlWanted;
        }

        protected override RotationIntention CalculateRotationIntention()
        {
            return RotationWanted;
        }
    }

    /// <summary>
    /// Public so that the generated hook methods, which live in a separate dynamic assembly, can
    /// call it.
    /// </summary>
    public static void Record(string name, object value)
    {
        Calls.Add((name, value));
    }

    private static List<object> Hear<T>(Command<T> command)
    {
        // The list gains each argument, boxed, every time the command runs after this call.
        List<object> heard = new List<object>();
        command.Subscribe(argument => heard.Add(argument));
        return heard;
    }

    private static Type ArgumentType(object command)
    {
        Type type = command.GetType();
        // A Command<T> gives its T; a plain Command is not generic itself, so it gives its base's
        // argument, Unit.
        return (type.IsGenericType ? type : type.BaseType).GetGenericArguments()[0];
    }

    private static object Member(object model, string name)
    {
        // A missing field makes GetField return null, and the read then throws
        // NullReferenceException.
        return model.GetType().GetField(name).GetValue(model);
    }

    private static object Sample(Type type)
    {
        // Fixed non-default values for common types; an enum gets the value whose underlying
        // number is 1, named or not, and any other type gets a parameterless-constructor instance.
        if (type == typeof(float)) return 2.5f;
        if (type == typeof(int)) return 7;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "Level2";
        if (type == typeof(Vector2)) return new Vector2 { x = 1, y = 2 };
        if (type.IsEnum) return Enum.ToObject(type, 1);
        return Activator.CreateInstance(type);
    }

    private static Type ViewTypeOf(Type modelType)
    {
        // Candidates are created with Activator, not AddComponent, so these probe instances never
        // join Engine.Behaviours or start.
        return Views.Select(row => (Type)row[0]).First(type => ((ViewBase)Activator.CreateInstance(type)).ViewModelType == modelType);
    }

    /// <summary>
    /// One run-only dynamic module holds every recording class for the test run.
    /// </summary>
    private static readonly ModuleBuilder Recorders = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Recorders"), AssemblyBuilderAccess.Run).DefineDynamicModule("Recorders");
    /// <summary>
    /// Caches each generated subclass by view class, since the module cannot define the same type
    /// name twice.
    /// </summary>
    private static readonly Dictionary<Type, Type> Recording = new Dictionary<Type, Type>();

    /// <summary>
    /// Adds a view of the given class to the scene, as a subclass whose hooks record each call.
    /// </summary>
    private static ViewBase Add(Type viewType)
    {
        if (!Recording.ContainsKey(viewType))
        {
            TypeBuilder recorder = Recorders.DefineType("Recording" + viewType.Name, TypeAttributes.Public, viewType);
            // Public virtual hooks from the scripts assembly whose names start with On or end with
            // Changed, Executed, Added or Removed each get an override.
            foreach (MethodInfo hook in viewType.GetMethods().Where(m => m.IsVirtual && m.DeclaringType.Assembly == Scripts && Regex.IsMatch(m.Name, "^On|(Changed|Executed|Added|Removed)$")))
            {
                Type[] parameters = hook.GetParameters().Select(parameter => parameter.ParameterType).ToArray();
                // Virtual without NewSlot overrides the base hook with the same name and
                // parameters, so calls made through the base class reach the recorder first.
                ILGenerator il = recorder.DefineMethod(hook.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), parameters).GetILGenerator();
                il.Emit(OpCodes.Ldstr, hook.Name);
                // Only the first argument is recorded, boxed for value types; a hook without
                // parameters records null.
                if (parameters.Length == 0)
                {
                    il.Emit(OpCodes.Ldnull);
                }
                else
                {
                    il.Emit(OpCodes.Ldarg_1);
                    il.Emit(OpCodes.Box, parameters[0]);
                }
                il.Emit(OpCodes.Call, typeof(ViewTests).GetMethod(nameof(Record)));
                // Loads this and every parameter, then calls the base hook non-virtually, so its
                // own body still runs.
                for (short argument = 0; argument <= parameters.Length; argument++)
                {
                    il.Emit(OpCodes.Ldarg, argument);
                }
                il.Emit(OpCodes.Call, hook);
                il.Emit(OpCodes.Ret);
            }
            // Once the class is built, AddComponent creates it and puts it in the scene like any
            // other view.
            Recording[viewType] = recorder.CreateType();
        }
        return (ViewBase)new GameObject().AddComponent(Recording[viewType]);
    }
}
