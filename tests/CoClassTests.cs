/*
 * Checks the interop types' coclass wiring. Each listed interface's CoClass attribute must name
 * its paired class, and that class must implement the interface. Then, for classes in the same
 * assembly as DVidCapCtrlClass, each of the class's interfaces from that assembly is mapped method
 * by method, and both sides of every pair must carry the same DispId.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Altevan.Quickshow;
using DSwclib3Lib;
using Xunit;

public class CoClassTests
{
    /// <summary>
    /// This is null when the method has no DispId attribute, so two methods that both lack one
    /// compare equal.
    /// </summary>
    private static int? DispIdOf(MethodInfo method) => method.GetCustomAttribute<DispIdAttribute>()?.Value;

    [Fact]
    public void CoClassInterfacesNameTheirClassesAndClassesKeepTheInterfacesDispIds()
    {
        (Type coclassInterface, Type coclass)[] pairs =
        {
            (typeof(DSwclib3COM), typeof(DSwclib3COMClass)),
            (typeof(VCapFilterEnum), typeof(VCapFilterEnumClass)),
            (typeof(VCapCollection), typeof(VCapCollectionClass)),
            (typeof(DVidCapCtrl), typeof(DVidCapCtrlClass)),
            (typeof(IShow), typeof(IShowClass)),
        };
        foreach ((Type coclassInterface, Type coclass) in pairs)
        {
            Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            Assert.True(coclassInterface.IsAssignableFrom(coclass), coclass.Name + " lacks " + coclassInterface.Name);
        }

        foreach ((Type _, Type coclass) in pairs.Where(pair => pair.coclass.Assembly == typeof(DVidCapCtrlClass).Assembly))
        {
            foreach (Type face in coclass.GetInterfaces().Where(face => face.Assembly == coclass.Assembly))
            {
                // InterfaceMethods[i] is implemented by TargetMethods[i], so the two arrays are
                // compared pairwise by index.
                InterfaceMapping map = coclass.GetInterfaceMap(face);
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    Assert.True(DispIdOf(map.InterfaceMethods[i]) == DispIdOf(map.TargetMethods[i]),
                        coclass.Name + "." + map.TargetMethods[i].Name + " is out of step with " + face.Name);
            }
        }
    }
}
