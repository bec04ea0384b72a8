/*
 * Tests the configuration base through a Setting subclass that exposes its protected helpers: item
 * errors, character cleanup, structural identity and parent links kept by the children collection.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using EVRALIX.Common;
using Xunit;

public class Setting : ConfigBase<Setting>
{
	public Setting()
	{
		CollectionInit(Children);
	}

	public string Name { get; set; }
	public ObservableCollection<Setting> Children { get; } = new ObservableCollection<Setting>();
	public string Error(string name, string fmt, params object[] args) => SetItemError(name, null, fmt, args);
	public bool InError(string name) => IsItemInError(name);
	public static string Clean(string text, out bool modified) => ReplaceInvalidCharacters(text, out modified);
	public void DeInit() => CollectionDeInit(Children);
}

public class ConfigBaseTests
{
	[Fact]
	public void ItemErrors()
	{
		// Skips the constructor, so Children is null and CollectionInit never runs during these
		// checks.
		var setting = (Setting)FormatterServices.GetUninitializedObject(typeof(Setting));
		Assert.Equal("bad 7", setting.Error("A", "bad {0}", 7));
		// With no arguments the format string comes back unformatted.
		Assert.Equal("bad {0}", setting.Error("B", "bad {0}"));
		// A whitespace-only message is not recorded, as only A and B are listed next.
		setting.Error("C", " ");
		Assert.Equal(new[] { "A", "B" }, setting.GetItemErrors().Select(e => e.PropertyName));
		Assert.True(setting.InError("A"));
		Assert.False(setting.InError("X"));
		setting.ClearItemErrors();
		Assert.Empty(setting.GetItemErrors());
	}

	[Fact]
	public void ReplaceInvalidCharacters()
	{
		// Expected: angle brackets become parentheses, the apostrophe is dropped, and the slash, é
		// and tab each become x.
		Assert.Equal("a(b)cxxx", Setting.Clean("a<b>'c/\u00e9\t", out var modified));
		Assert.True(modified);
		Assert.Equal("abc", Setting.Clean("abc", out modified));
		Assert.False(modified);
	}

	static Setting Make(string name, string child)
	{
		var setting = new Setting { Name = name };
		setting.Children.Add(new Setting { Name = child });
		return setting;
	}

	[Fact]
	public void IsIdentical()
	{
		var setting = Make("n", "c");
		setting.Parent = new object();
		// Parent differs from the fresh copy yet identity holds, so Parent is not compared.
		Assert.True(setting.IsIdentical(Make("n", "c")));
		Assert.False(setting.IsIdentical(Make("m", "c")));
		Assert.False(setting.IsIdentical(Make("n", "d")));
	}

	[Fact]
	public void ParentLinks()
	{
		var setting = new Setting();
		var child = new Setting();
		setting.Children.Add(child);
		Assert.Same(setting, child.Parent);
		setting.Children.Remove(child);
		Assert.Null(child.Parent);
		// After DeInit, adding no longer sets the parent.
		setting.DeInit();
		setting.Children.Add(child);
		Assert.Null(child.Parent);
	}
}
