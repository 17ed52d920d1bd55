/// <summary>
/// Returns the name of any humanBeing through its public getter.
/// </summary>
class accepts
{
    public string AcceptsTypes(humanBeing h)
    {
        return h.name;
    }
}
