/*
 * Tests the utility helpers. The screenshot singleton hands a capture to a callback after a frame,
 * and the id factory returns counters kept in PlayerPrefs as well as random codes. The texture
 * loader reports each download, whether it succeeds or fails, through its OnLoad event.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class UtilityTests : EngineTest {
	[Fact]
	public void Screenshot_HandsOverAScreenSizedTextureAtTheEndOfTheFrame() {
		SA_ScreenShotMaker maker = SA_ScreenShotMaker.Instance;
		// Repeated reads of Instance return the same component, on a GameObject named after the
		// class.
		Assert.Same(maker, SA_ScreenShotMaker.Instance);
		Assert.Equal("SA_ScreenShotMaker", maker.gameObject.name);
		Texture2D shot = null;
		maker.OnScreenshotReady = t => shot = t;
		maker.GetScreenshot();
		// Nothing is captured when GetScreenshot is called. The callback fires only after a 1/60 s
		// frame step and receives a 1280x720 RGB24 texture.
		Assert.Null(shot);
		Engine.Step(1f / 60);
		Assert.Equal(1280, shot.width);
		Assert.Equal(720, shot.height);
		Assert.Equal(TextureFormat.RGB24, shot.format);
	}

	[Fact]
	public void IdFactory_CountsUpFromOneInPrefs() {
		// Each read increments the counter, returns it and stores the latest value under
		// SA_IdFactory_Key. Clearing the prefs restarts the count at 1.
		Assert.Equal(1, SA_IdFactory.NextId);
		Assert.Equal(2, SA_IdFactory.NextId);
		Assert.Equal(3, SA_IdFactory.NextId);
		Assert.Equal(3, PlayerPrefs.GetInt("SA_IdFactory_Key"));
		PlayerPrefs.DeleteAll();
		Assert.Equal(1, SA_IdFactory.NextId);
	}

	[Fact]
	public void IdFactory_RandomStringIsEightLettersOrDigits() {
		string id = SA_IdFactory.RandomString;
		Assert.Equal(8, id.Length);
		Assert.All(id, c => Assert.Contains(c, "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789"));
	}

	/// <summary>
	/// Writes a temporary .png holding the fixed leading bytes followed by the width and the
	/// height, each in reversed BitConverter byte order. This gives the loader a size to report
	/// without any real image data.
	/// </summary>
	static string Png(int width, int height) {
		byte[] png = { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82 };
		byte[] size = BitConverter.GetBytes(width).Reverse().Concat(BitConverter.GetBytes(height).Reverse()).ToArray();
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
		File.WriteAllBytes(path, png.Concat(size).Concat(new byte[] { 8, 6, 0, 0, 0 }).ToArray());
		return path;
	}

	[Fact]
	public void TextureLoader_RaisesOnLoadOnceWithTheDownloadedTexture() {
		string path = Png(64, 32);
		WWWTextureLoader loader = WWWTextureLoader.Create();
		int calls = 0;
		Texture2D loaded = null;
		loader.OnLoad += t => { calls++; loaded = t; };
		loader.LoadTexture(new Uri(path).AbsoluteUri);
		Engine.Run(0.1f);
		File.Delete(path);
		Assert.Equal(1, calls);
		Assert.Equal(64, loaded.width);
		Assert.Equal(32, loaded.height);
	}

	[Fact]
	public void TextureLoader_RaisesOnLoadWithNullWhenTheUrlFails() {
		WWWTextureLoader loader = WWWTextureLoader.Create();
		int calls = 0;
		// The variable starts non-null, so the final assertion shows the handler really received
		// null for the missing file.
		Texture2D loaded = new Texture2D(1, 1);
		loader.OnLoad += t => { calls++; loaded = t; };
		loader.LoadTexture(new Uri(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png")).AbsoluteUri);
		Engine.Run(0.1f);
		Assert.Equal(1, calls);
		Assert.Null(loaded);
	}
}
