// Stand-in for GenericDriver, the framework that hosts this driver; it is not had here
// and the driver uses none of its members, so the namespace is empty.
namespace GenericDriver
{
}
