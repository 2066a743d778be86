// Stand-in for the JsonFx.Json library: Page.cs imports the namespace and uses nothing from it.
namespace JsonFx.Json
{
	class JsonReader { }
}
