using IronPython.Runtime;

/// <summary>
/// Module IPEngine: NotQuitePad star-imports it and takes nothing from it, so it is empty.
/// </summary>
[PythonType(typeof(Dict))]
public class IPEngine : IronPython.Compiler.CompiledModule {
    [PythonHiddenField]
    public static PythonModule myModule__py;
}
