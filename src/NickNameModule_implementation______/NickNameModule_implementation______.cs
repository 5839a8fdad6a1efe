/*
 * Declares an empty class tagged with its own empty marker attribute.
 */
namespace NickNameModule_implementation______;

[NickNameImplMarker]
public class NickNameModule_implementation______
{
}

public class NickNameImplMarkerAttribute : System.Attribute
{
}
