// Stand-in for the Unity engine's renderer: cameras, screens, materials, textures and text. Nothing
// is drawn: Camera.Render leaves its render texture blank, and the host lists what is on screen.
using System.IO;
using System.Linq;
using StbImageWriteSharp;

namespace UnityEngine {

	public enum TextAlignment { Left, Center, Right }

	public enum TextureFormat { RGB24 }

	public static class Screen {
		public static int width = 1080;
		public static int height = 1920;
	}

	public class Camera : Component {
		public float orthographicSize = 5;
		public RenderTexture targetTexture;

		// The first camera of an active object.
		public static Camera main {
			get { return GameObject.scene.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		// The renderer's stand-in: it draws nothing.
		public void Render() {
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray { origin = new Vector3(position.x, position.y, transform.position.z) };
		}
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
		readonly int width, height;
		readonly byte[] pixels;

		public Texture2D(int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
			pixels = new byte[width * height * 3];
		}

		// Copies the rectangle of the active render texture to destX, destY.
		public void ReadPixels(Rect source, int destX, int destY) {
			RenderTexture rt = RenderTexture.active;
			for (int y = 0; y < (int)source.height; y++) {
				System.Array.Copy(rt.pixels, (((int)source.y + y) * rt.width + (int)source.x) * 3,
					pixels, ((destY + y) * width + destX) * 3, (int)source.width * 3);
			}
		}

		public byte[] EncodeToPNG() {
			MemoryStream png = new MemoryStream();
			new ImageWriter().WritePng(pixels, width, height, ColorComponents.RedGreenBlue, png);
			return png.ToArray();
		}
	}

	public class RenderTexture : Texture {
		public static RenderTexture active;
		internal readonly int width;
		internal readonly byte[] pixels;

		public RenderTexture(int width, int height, int depth) {
			this.width = width;
			pixels = new byte[width * height * 3];
		}
	}

	public class Renderer : Component {
		public Material material;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class Sprite : Object {
		public Bounds bounds;
	}

	public struct Bounds {
		public Vector3 size;
	}

	public class TextMesh : Component {
		public string text;
		public TextAlignment alignment;
	}
}
