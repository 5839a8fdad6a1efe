/*
 * Declares an empty class tagged with its own empty marker attribute.
 */
namespace PlayerInfoModule_implementation______;

[PlayerInfoImplMarker]
public class PlayerInfoModule_implementation______
{
}

public class PlayerInfoImplMarkerAttribute : System.Attribute
{
}
