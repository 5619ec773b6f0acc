// Prints the text the tab drew after the first argument was typed.
Console.WriteLine(Overlay.Show(new Celeste.Mod.ILHookDebugger.MappingUtils.ILHookDebuggerTab(), args[0]));
