// Stand-in for Dalamud's attribute that marks a property for the host to fill with a service.
using System;

namespace Dalamud.IoC
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PluginServiceAttribute : Attribute
    {
    }
}
