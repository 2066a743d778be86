// Stand-in for Unity's built-in components: Camera, Renderer, Material, Collider, Rigidbody, TextMesh, Texture2D.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public bool orthographic;
		public int cullingMask = -1;

		/// <summary>The camera tagged MainCamera, else the first live camera.</summary>
		public static Camera main
		{
			get
			{
				Camera[] cams = Engine.Live(typeof(Camera)).Cast<Camera>().Where(c => c.enabled).ToArray();
				// With no enabled camera tagged MainCamera, this falls back to the first enabled
				// camera, unlike Unity, which then returns null.
				return cams.FirstOrDefault(c => c.gameObject.tag == "MainCamera") ?? cams.FirstOrDefault();
			}
		}

		/// <summary>Screen x, y map straight to world x, y; z stays.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }

		public Ray ScreenPointToRay(Vector3 position)
		{
			// The ray always runs along world +z from the camera's depth and ignores projection
			// and rotation; Unity casts it through the camera's actual projection.
			return new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0, 0, 1));
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		readonly System.Collections.Generic.Dictionary<string, Color> colors = new System.Collections.Generic.Dictionary<string, Color>();

		public Material() { }
		/// <summary>
		/// Only color, main texture and name are copied, so colors set under other property names
		/// are lost; Unity's copy keeps every property.
		/// </summary>
		public Material(Material source) { color = source.color; mainTexture = source.mainTexture; name = source.name; }

		public void SetColor(string propertyName, Color value)
		{
			if (propertyName == "_Color") color = value;
			else colors[propertyName] = value;
		}

		public Color GetColor(string propertyName)
		{
			Color c;
			return propertyName == "_Color" ? color : colors.TryGetValue(propertyName, out c) ? c : Color.clear;
		}
	}

	public class Renderer : Component
	{
		Material shared;
		[NonSerialized]
		bool ownMaterial;

		public Material sharedMaterial { get { return shared; } set { shared = value; ownMaterial = false; } }

		/// <summary>As in Unity, the first read gives this renderer its own copy of the shared material.</summary>
		public Material material
		{
			get
			{
				if (!ownMaterial)
				{
					shared = shared == null ? new Material() : new Material(shared);
					ownMaterial = true;
				}
				return shared;
			}
			set { shared = value; ownMaterial = true; }
		}

		/// <summary>Centred on the object, sized by its scale (a unit mesh).</summary>
		public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}

	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

		/// <summary>
		/// Format and mipmap are ignored and pixels are always stored as Color, unlike Unity, which
		/// keeps the chosen format.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public Color32[] GetPixels32() { return pixels.Select(c => (Color32)c).ToArray(); }

		/// <summary>A block of blockWidth x blockHeight pixels from (x, y), rows from the bottom.</summary>
		public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
		{
			for (int j = 0; j < blockHeight; j++)
				for (int i = 0; i < blockWidth; i++)
					pixels[(y + j) * width + x + i] = colors[j * blockWidth + i];
		}

		public void Apply() { }

		/// <summary>An uncompressed RGBA PNG of the pixels.</summary>
		public byte[] EncodeToPNG() { return Png.Encode(width, height, GetPixels32()); }
	}

	static class Png
	{
		internal static byte[] Encode(int width, int height, Color32[] pixels)
		{
			System.IO.MemoryStream raw = new System.IO.MemoryStream();
			for (int y = height - 1; y >= 0; y--)
			{
				raw.WriteByte(0);
				for (int x = 0; x < width; x++)
				{
					Color32 c = pixels[y * width + x];
					raw.Write(new byte[] { c.r, c.g, c.b, c.a }, 0, 4);
				}
			}
			System.IO.MemoryStream z = new System.IO.MemoryStream();
			using (System.IO.Compression.ZLibStream zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Optimal, true))
				raw.WriteTo(zs);
			System.IO.MemoryStream png = new System.IO.MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			byte[] header = new byte[13];
			WriteBigEndian(header, 0, (uint)width);
			WriteBigEndian(header, 4, (uint)height);
			header[8] = 8;
			header[9] = 6;
			Chunk(png, "IHDR", header);
			Chunk(png, "IDAT", z.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void WriteBigEndian(byte[] b, int at, uint v)
		{
			b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
		}

		static void Chunk(System.IO.Stream s, string type, byte[] data)
		{
			byte[] b = new byte[12 + data.Length];
			WriteBigEndian(b, 0, (uint)data.Length);
			for (int i = 0; i < 4; i++) b[4 + i] = (byte)type[i];
			Array.Copy(data, 0, b, 8, data.Length);
			WriteBigEndian(b, 8 + data.Length, Crc(b, 4, 4 + data.Length));
			s.Write(b, 0, b.Length);
		}

		static uint[] table;

		static uint Crc(byte[] b, int offset, int count)
		{
			if (table == null)
			{
				table = new uint[256];
				for (uint n = 0; n < 256; n++)
				{
					uint c = n;
					for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
					table[n] = c;
				}
			}
			uint crc = 0xFFFFFFFF;
			for (int i = offset; i < offset + count; i++) crc = table[(crc ^ b[i]) & 0xFF] ^ (crc >> 8);
			return crc ^ 0xFFFFFFFF;
		}
	}
}
