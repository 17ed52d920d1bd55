/*
 * Abstract base with a name and nullable birth date whose setters are private, so callers change
 * them only through methods that throw on missing input.
 */
using System;

abstract class humanBeing
{
    private string _name;
    private DateTime? _dateOfBirth;
    
    public string name { get { return _name; } private set { _name = value; } }
    public DateTime? dateOfBirth { get { return _dateOfBirth; } private set { _dateOfBirth = value; } }

    public void SetName(string _name)
    {
        // Rejects null and empty strings, but a whitespace-only name passes.
        if (string.IsNullOrEmpty(_name))
            throw new Exception("Name cannot be null.");
        else
            this.name = _name;
    }

    public void SetDateOfBirth(DateTime? _dateOfBirth)
    {
        if (_dateOfBirth == null)
            throw new Exception("Date of birth cannot be null.");
        else
            this.dateOfBirth = _dateOfBirth;
    }
    public abstract void Initialize();
    public abstract void CleanUp();
    /// <summary>
    /// Being abstract, this makes every subclass supply its own ToString.
    /// </summary>
    public abstract string ToString();
}
