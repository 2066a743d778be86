namespace TELREVIK.Utils
{
	/// <summary>
	/// The C# side of CGSize. It crosses to native code through _Serializer.
	/// </summary>
	public struct Size
	{
		public float width;
		public float height;

		public Size(float width = 0, float height = 0)
		{
			this.width = width;
			this.height = height;
		}
	}
}
