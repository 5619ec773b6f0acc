Console.WriteLine(Overlay.Show(new Celeste.Mod.ILHookDebugger.MappingUtils.FrostyPrintingPod(), args[0]));
