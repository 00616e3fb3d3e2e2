// Stand-in for the Easy Save 2 package: the settings a writer or reader is created with. Written
// from the scripts' calls; not its code. Only where the data goes is chosen here: a file (the
// default) or memory, where the caller takes the bytes and stores them itself.

public class ES2Settings
{
    public enum SaveLocation
    {
        File,
        Memory
    }

    public SaveLocation saveLocation = SaveLocation.File;
}
