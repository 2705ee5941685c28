// Stand-in for the Godot 4 engine (GodotSharp): ProjectSettings.GlobalizePath and FileAccess,
// written from what the callers in src/ use.
using System;
using System.IO;
using System.Text;

namespace Godot;

public static class ProjectSettings
{
	// The project's name (application/config/name), which names its user:// folder.
	public static string ApplicationName { get; set; } = "SpacetimeClient";

	// user:// is $XDG_DATA_HOME/godot/app_userdata/<name>/ (XDG_DATA_HOME defaults to ~/.local/share),
	// Godot's rule on Linux; res:// is the current directory. Godot makes the user:// folder at start,
	// the stand-in on first use.
	public static string GlobalizePath(string path)
	{
		if (path.StartsWith("user://", StringComparison.Ordinal))
		{
			string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			if (string.IsNullOrEmpty(dataHome))
				dataHome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
			string userDir = Path.Combine(dataHome, "godot", "app_userdata", ApplicationName);
			Directory.CreateDirectory(userDir);
			return Path.Combine(userDir, path.Substring("user://".Length));
		}
		if (path.StartsWith("res://", StringComparison.Ordinal))
			return Path.Combine(Directory.GetCurrentDirectory(), path.Substring("res://".Length));
		return path;
	}
}

public sealed class FileAccess : IDisposable
{
	public enum ModeFlags
	{
		Read = 1,
	}

	private readonly FileStream _stream;

	private FileAccess(FileStream stream)
	{
		_stream = stream;
	}

	public static bool FileExists(string path) => File.Exists(ProjectSettings.GlobalizePath(path));

	// Null when there is no such file, as in Godot.
	public static FileAccess Open(string path, ModeFlags flags)
	{
		string fullPath = ProjectSettings.GlobalizePath(path);
		if (!File.Exists(fullPath))
			return null;
		// flags is ignored: the file is always opened read-only, where Godot's write modes open it
		// for writing.
		return new FileAccess(new FileStream(fullPath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite));
	}

	// The whole file as UTF-8 text.
	public string GetAsText()
	{
		_stream.Position = 0;
		using var reader = new StreamReader(_stream, Encoding.UTF8, true, 4096, leaveOpen: true);
		return reader.ReadToEnd();
	}

	public void Dispose() => _stream.Dispose();
}
