/*
 * FireRateState and ReloadState read and write the Value of their _…Property fields, while Gun,
 * TargetPosition, FireRate and Rotation are plain auto-properties. AutoCharacterController adds
 * nothing to its base.
 */
using UnityEngine;

public class AutoCharacterViewModel : ViewModel
{
    public readonly P<bool> _FireRateStateProperty = new P<bool>();
    public bool FireRateState { get { return _FireRateStateProperty.Value; } set { _FireRateStateProperty.Value = value; } }
    public GunViewModel Gun { get; set; }
    public Vector2 TargetPosition { get; set; }
    public readonly P<bool> _ReloadStateProperty = new P<bool>();
    public bool ReloadState { get { return _ReloadStateProperty.Value; } set { _ReloadStateProperty.Value = value; } }
    public float FireRate { get; set; }
    public float Rotation { get; set; }
    public readonly Command Fire = new Command();
    /// <summary>
    /// These three commands carry a float or bool argument, and this class attaches no handler to
    /// any of them.
    /// </summary>
    public readonly Command<float> cmdRotation = new Command<float>();
    public readonly Command<bool> cmdReload = new Command<bool>();
    public readonly Command<bool> cmdFireRate = new Command<bool>();
}

public class AutoCharacterController : Controller<AutoCharacterViewModel>
{
}
