// Stand-in for ABP's virtual file system (Volo.Abp.VirtualFileSystem): the files a module embeds
// are served at their paths in the project (/Components/.../index.js).
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    /// <summary>
    /// The base namespace is the root namespace of T's project, which names its embedded files.
    /// </summary>
    public void AddEmbedded<T>(string baseNamespace = null)
    {
        Add(new EmbeddedFileProvider(typeof(T).Assembly, baseNamespace ?? typeof(T).Namespace));
    }
}
