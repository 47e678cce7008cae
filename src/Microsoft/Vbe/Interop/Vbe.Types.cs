namespace Microsoft.Vbe.Interop
{
    // The VBA extensibility types that Declarations.cs names, each with only the members that
    // it uses.

    public interface _VBProject_Old
    {
    }

    public interface VBProject
    {
    }

    public interface VBComponent
    {
    }

    public interface Window
    {
    }

    public interface Reference
    {
    }

    public interface Property
    {
    }

    public interface Application
    {
    }

    public interface VBE
    {
    }

    public interface AddIn
    {
    }

    public enum vbext_ProjectType
    {
    }

    public enum vbext_ComponentType
    {
    }
}
