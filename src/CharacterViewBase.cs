/*
 * Abstract character view mapped to CharacterViewModel. Character casts ViewModelObject on read
 * and assigns it on write.
 */
using System;

public abstract class CharacterViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(CharacterViewModel);
        }
    }
    
    public CharacterViewModel Character
    {
        get
        {
            return ((CharacterViewModel)(ViewModelObject));
        }
        set
        {
            ViewModelObject = value;
        }
    }
}
