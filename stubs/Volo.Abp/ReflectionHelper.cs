// Stand-in for the ABP Framework.
using System;
using System.Linq;

namespace Volo.Abp.Reflection;

public static class ReflectionHelper
{
    public static string[] GetPublicConstantsRecursively(Type type) =>
    [
        .. type.GetFields().Where(field => field.IsLiteral).Select(field => field.GetValue(null)!.ToString()!),
        .. type.GetNestedTypes().SelectMany(GetPublicConstantsRecursively)
    ];
}
