// Stand-in for the ABP package Volo.Abp.VirtualFileSystem, which no registry serves here: only the members this library uses.

using Volo.Abp.Modularity;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemModule : AbpModule
{
}
