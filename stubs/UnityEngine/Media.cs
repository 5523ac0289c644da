// Stand-in for Unity's media types used by the game: Animator (records triggers, plays no clips),
// ParticleSystem (particles live a set time), Sprite, Texture2D and the WWW download.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine {

	public class Animator : Behaviour {
		/// <summary>
		/// Stand-in only: the triggers set, in order.
		/// </summary>
		public readonly List<string> triggers = new List<string>();

		public void SetTrigger(string name) {
			triggers.Add(name);
		}
	}

	public class ParticleSystem : Component {
		/// <summary>
		/// How long the particles live after the system is switched on.
		/// </summary>
		public float startLifetime = 1f;
		double enabledAt;

		void OnEnable() {
			enabledAt = Engine.now;
		}

		public bool IsAlive(bool withChildren) {
			if (gameObject.activeInHierarchy && Engine.now < enabledAt + startLifetime) {
				return true;
			}
			return withChildren && transform.children.Select(c => c.GetComponent<ParticleSystem>()).Any(p => p != null && p.IsAlive(true));
		}
	}

	public class Sprite : Object {
	}

	public enum TextureFormat {
		RGB24,
		RGBA32
	}

	public class Texture2D : Object {
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) {
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
			this.format = format;
		}

		public int width { get; private set; }

		public int height { get; private set; }

		public TextureFormat format { get; private set; }

		/// <summary>
		/// Nothing is rendered, so the screen read is blank.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY) {
		}

		public void Apply() {
		}
	}

	/// <summary>
	/// Downloads the URL when made (a file: URL or an http one), so a coroutine that waits on it
	/// goes on the next frame.
	/// </summary>
	public class WWW {
		static readonly HttpClient client = new HttpClient();

		public WWW(string url) {
			try {
				Uri uri = new Uri(url);
				if (uri.IsFile) {
					bytes = File.ReadAllBytes(uri.LocalPath);
					return;
				}
				using (HttpResponseMessage response = client.GetAsync(uri).GetAwaiter().GetResult()) {
					if (!response.IsSuccessStatusCode) {
						error = (int)response.StatusCode + " " + response.ReasonPhrase;
						return;
					}
					bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
				}
			} catch (Exception e) {
				error = e.Message;
			}
		}

		readonly byte[] bytes;

		/// <summary>
		/// Null on success, else why the download failed.
		/// </summary>
		public string error { get; private set; }

		/// <summary>
		/// Sized from the PNG header; data that is no PNG gives Unity's 8 x 8 error texture.
		/// </summary>
		public Texture2D texture {
			get {
				byte[] png = { 137, 80, 78, 71, 13, 10, 26, 10 };
				if (bytes == null || bytes.Length < 24 || !bytes.Take(8).SequenceEqual(png)) {
					return new Texture2D(8, 8);
				}
				return new Texture2D(BigEndian(16), BigEndian(20));
			}
		}

		int BigEndian(int offset) {
			return bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
		}
	}
}
