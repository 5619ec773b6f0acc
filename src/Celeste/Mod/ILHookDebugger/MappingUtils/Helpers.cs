/*
 * Builds a text key for a reflected method, and a copy of that key with characters that are
 * invalid in file names replaced by underscores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.Utils;

namespace Celeste.Mod.ILHookDebugger.MappingUtils;

static class Helpers
{
    /// <summary>
    /// Built once, on first use.
    /// </summary>
    private static readonly Lazy<HashSet<char>> invalidFileName = new(() =>
    {
        var charSet = new HashSet<char>();
        foreach (var c in Path.GetInvalidFileNameChars())
            charSet.Add(c);
        return charSet;
    });

	public static string GetMethodNameForDB(this MethodBase method)
	{
		var parameters = (method as MethodInfo)?.GetParameters() ?? (method as ConstructorInfo)?.GetParameters();
		// Reached when the method is neither a MethodInfo nor a ConstructorInfo.
		if (parameters is null) return method.DeclaringType?.FullName + "." + method.Name + "(?)";
		// Uses short type names, so Foo(int, string) on A.B gives "A.B.Foo(Int32,String)".
		return $"{method.DeclaringType?.FullName}.{method.Name}({string.Join(',', parameters.Select(x => x.ParameterType.Name))})";
	}

	public static string GetMethodNameForFileName(this MethodBase method)
	{
		return new(method.GetMethodNameForDB().Select(x => invalidFileName.Value.Contains(x) ? '_':x).ToArray());
	}
}
