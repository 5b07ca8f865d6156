// A stand-in for the PersianSupportForSilverlight library: the app's scripts name its namespace in a using
// line and call nothing of it. A namespace with no type exists only in the compilation that declares it,
// so src/Assembly-CSharp.csproj compiles this file with the scripts.
namespace PersianSupportForSilverlight
{
}
