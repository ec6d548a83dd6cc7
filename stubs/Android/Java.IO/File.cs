// Stand-in for java.io.File.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
    }
}
