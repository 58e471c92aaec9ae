/*
 * The constructor gives every property a starting value, so a new session has empty lists, zero
 * counters, page and scroll position 1 and a limit of 10. After that, callers read and overwrite
 * the public properties directly. SetData swaps in whole result and log lists and stamps the time.
 * No property is validated or locked, so a caller can store a negative limit or a null list, and
 * code on different threads shares the same instances with nothing coordinating them. The class
 * also exposes a long run of static parameterless methods, each returning its own fixed string
 * literal without touching instance state.
 */
using System;
using System.Collections.Generic;

namespace Obsalin;

/// <summary>
/// Every collection property has a public setter, so a caller can replace a list outright instead
/// of adding to it. Code that kept a reference to the earlier list keeps seeing that old list after
/// such a swap.
/// </summary>
public partial class AppSession
{
	public string Code { get; set; }

	public string Name { get; set; }

	/// <summary>
	/// Starts as an empty string rather than null, so callers can compare or concatenate it before
	/// anything has been recorded.
	/// </summary>
	public string LastProcess { get; set; }

	public string SearchKeyword { get; set; }

	public string Category { get; set; }

	/// <summary>
	/// Defaults to 10 in the constructor. Nothing here caps it or rejects zero or negative values,
	/// so any such check has to happen where it is read.
	/// </summary>
	public int TargetLimit { get; set; }

	public bool IsDebug { get; set; }

	public bool IsLoadImage { get; set; }

	/// <summary>
	/// Starts at 1, so page numbering here is 1-based. Nothing in this class advances or resets it.
	/// </summary>
	public int Page { get; set; }

	/// <summary>
	/// Also starts at 1, like Page. It changes only when a caller assigns it.
	/// </summary>
	public int ScrollKe { get; set; }

	/// <summary>
	/// Both this flag and IsStopScroll are plain booleans that start false. Nothing here
	/// synchronizes them, so a flag set on one thread is not guaranteed to be read promptly on
	/// another.
	/// </summary>
	public bool IsProcessing { get; set; }

	public bool IsStopScroll { get; set; }

	/// <summary>
	/// Stored exactly as passed to the constructor, with no null check.
	/// </summary>
	public AppSettings Cfg { get; set; }

	public List<LeadTarget> Targets { get; set; }

	public List<Lead> Results { get; set; }

	public List<Log> Logs { get; set; }

	/// <summary>
	/// A List rather than a set, so nothing prevents duplicate IDs, and a Contains check scans
	/// every entry. ListIdsStr below behaves the same way.
	/// </summary>
	public List<string> ListIds { get; set; }

	public List<string> ListIdsStr { get; set; }

	/// <summary>
	/// This counter, JmlUpdate and JmlIgnored are plain ints that start at 0. Nothing here keeps
	/// them in step with Results.Count, and SetData leaves them unchanged.
	/// </summary>
	public int JmlInsert { get; set; }

	public int JmlUpdate { get; set; }

	public int JmlIgnored { get; set; }

	/// <summary>
	/// Set only by the constructor and SetData. Assigning other properties does not refresh it.
	/// </summary>
	public DateTime LastUpdate { get; set; }

	/// <summary>
	/// code and name are stored without checks, so either may be null. Every other property gets a
	/// fixed starting value, which means a fresh session never has null lists unless cfg itself is
	/// null.
	/// </summary>
	public AppSession(string code, string name, AppSettings cfg)
	{
		Code = code;
		Name = name;
		LastProcess = "";
		SearchKeyword = "";
		Category = "";
		TargetLimit = 10;
		IsDebug = false;
		IsLoadImage = false;
		Page = 1;
		ScrollKe = 1;
		IsProcessing = false;
		IsStopScroll = false;
		Cfg = cfg;
		Targets = new List<LeadTarget>();
		Results = new List<Lead>();
		Logs = new List<Log>();
		ListIds = new List<string>();
		ListIdsStr = new List<string>();
		JmlInsert = 0;
		JmlUpdate = 0;
		JmlIgnored = 0;
		// Uses UTC rather than local time, so any comparison against this value must also use UTC.
		LastUpdate = DateTime.UtcNow;
	}

	/// <summary>
	/// Replaces both lists by reference instead of merging into the current ones. Passing null
	/// stores null. The counters and the ID lists are not touched, so they can disagree with the
	/// new Results afterwards.
	/// </summary>
	public void SetData(List<Lead> results, List<Log> logs)
	{
		Results = results;
		Logs = logs;
		// Stamped on every call, even when the same list instances are passed back in.
		LastUpdate = DateTime.UtcNow;
	}

	/// <summary>
	/// Returns the same literal on every call and reads no instance state, so it can be called
	/// before any AppSession exists.
	/// </summary>
	public static string dc38bc6501b576c8e037189363f20a84()
	{
		return "v2b094761dvcc6b5ac766b2c969bc18b";
	}

	/// <summary>
	/// Same shape as the method above: no parameters, no side effects, and its own distinct
	/// literal.
	/// </summary>
	public static string dbcfc56352d3944b6505dc2e1b22724f()
	{
		return "e226c5009937e498d176aab8fd4a09dc";
	}

	public static string v7a54fde8cd86182fdv8b162dfb66d78()
	{
		return "v66a8d3c2ca213cd0c74147c8aca44b2";
	}

	public static string v1e96a1f9215179755335e95fc1d5e4d()
	{
		return "vde5efefe59ebcc1a828e3d27869c8bb";
	}

	public static string f7cc3f48fed72ab810da1f7dfa0be75d()
	{
		return "v0d06f599ce6fvcfe808fav236bvd645";
	}

	public static string e0d382c0ff2168ae71443b423c11d766()
	{
		return "b19a0b37431d18ae064901dd553d7fa4";
	}

	public static string e905161dd284124e4634560080f2aa01()
	{
		return "v7vd61c8e5631a1d31623e82ecca0215";
	}

	public static string ebe27ced40db48301acf882d4535a7c4()
	{
		return "vb2ef12b7be2122651d6a260cf94f912";
	}

	public static string d4bb8dd40f2548664689e13fd5bd6dbf()
	{
		return "v5b9749fedf155aaeeeb94fce5b52f4a";
	}

	public static string b14e25090bf739c5bb79e13b2116db3e()
	{
		return "v1525856a2518089d405c3a5af4cda3v";
	}

	public static string vf5acfdc1a8ebbc5d7v9f0fc17075903()
	{
		return "v1235ae308vc5fe01d8veav3cb5cved1";
	}

	public static string a6f2f36be67ff0dcd59cbd8a4ac4b9c6()
	{
		return "v4cf05d4e945942b4ve351a810ffba9v";
	}

	public static string v52b1a657b23dd295a1da414avved6va()
	{
		return "vf33834dcbab5v5181f4302508242dv1";
	}

	public static string f8bf555bc4e11495172c442e08987986()
	{
		return "vd4628504e5eb65648932v73ca7vfa67";
	}

	/// <summary>
	/// Each method in this run returns only its own literal. Changing one literal changes what
	/// every caller of that method receives.
	/// </summary>
	public static string fc81f89833a0d8b208d30c31a0c4dd2e()
	{
		return "d9cd0ddecac04fcdca6f79d6ccaf9bfb";
	}

	public static string vab6b564v23352a3v3f5vb9de030863c()
	{
		return "a26762de3edb44de6e554e16fe135e63";
	}

	public static string a657a7bb305fe7b36254f8ebabb94436()
	{
		return "v417626315vb4a41d364f1bdfc2cv3v1";
	}

	public static string vvave3869v7059a575c79257e6acv405()
	{
		return "e90d0a70dda144fa4b9e92c34ca1ebca";
	}

	public static string vvcf60bfd5f7ad8d15b8bb1114edv8v5()
	{
		return "vc1127ed06aec83cef52bfa227d0e1fc";
	}

	public static string va02cc1c3132947f3f49b7c98c9v9cc0()
	{
		return "v8c0bca4b1b175v5c9a196d6806f1907";
	}

	public static string vec1bev1ff92d273v6b5d4d7bc97v750()
	{
		return "ce0522e00856cd55cdbb5ab3c6fd93d5";
	}

	public static string v14c9ebdaf9479c9c5a58v7445a4980v()
	{
		return "v797d8b23v33bcd3a2d3ee229a0b11fc";
	}

	public static string ca0a1d9fd72a2086fa3f3d2f426c7c46()
	{
		return "ba437f4fa8c8bb981c72ee01b001b52f";
	}

	public static string a445e671cd85d56b71c463127f32035d()
	{
		return "v5cc21a5a074bc1428441v00v07b8e11";
	}

	public static string b35752d4b458ad25c9bf1545a746b0d8()
	{
		return "ve30187e9b82d57dv88c59666e7b1vf0";
	}

	public static string ve7f179a47ef5da4fe2c1031178e72v1()
	{
		return "ab7d7904e55830385f19ae354bb09fe5";
	}

	public static string vdv02b81b6f45evva6v490e2591892d6()
	{
		return "ved347d7e671f1f5a29f385c7f6e3vvd";
	}

	public static string c57a876c97ebb495ad438dd434b1950b()
	{
		return "vd5f9589929cdvv21cvf4ae2vc6520bv";
	}

	public static string c776b9a9bbb13ebc5b214b0ee4de384d()
	{
		return "vvv0ac8d9fv1a48vf9af158ddev13bc8";
	}

	public static string e1aa6a6664757981c1332886d57da370()
	{
		return "vvc7fb412e5d77b920561fd4aevbf43f";
	}

	public static string vc05cd6ef7cd60d63b05f1b8a6d3cfv6()
	{
		return "d3403c84d3e39daee16fccdb569ed12d";
	}

	public static string v1cb55b905e9v2e150bvd05dv714e096()
	{
		return "ad3790123a2168fd7c161de3babb1229";
	}

	public static string ee9156141aa88d8ea482fa854cf08623()
	{
		return "vff841d642cv18033e062b4f4ed2bb01";
	}

	public static string v4d42fe50f11696ab50770v1c3ab2659()
	{
		return "vbv24e2befe5bccaae67110v556v42ve";
	}

	/// <summary>
	/// Like the methods above, it takes no parameters and returns a compile-time constant string,
	/// so repeated calls yield equal strings.
	/// </summary>
	public static string c1accd7489deaf64dbacd9c88fc121ec()
	{
		return "v0af7979752645da7bebfd6dv6cbv8a5";
	}

	public static string c0ede623e351447258c9e3068b884935()
	{
		return "vdffbcc11vcce743v5avfdfc36e5ve77";
	}

	public static string v2ee07c7525ac4055df1f10344a8743c()
	{
		return "v4be69535bab7cba89a6a4fvd33va689";
	}

	public static string ve08c0b1dva760e23b86aea15815v770()
	{
		return "va473a82fv9ba73a99dcf346e761eca6";
	}

	public static string v26c812e3feacbd2av22019c08090909()
	{
		return "c2d3eb8f80ba94edc7412025ed2a821d";
	}

	public static string vf39babd6av32cf84d3b02a0e30ve5d5()
	{
		return "vdb69feb43c43c6206fe6cdv62d4d407";
	}

	public static string b3c14de9de18b35be214792a25598eb1()
	{
		return "vb48d702f700be3c9e2f13201c22e2eb";
	}

	public static string v9v41254ffdv0d9c370de5dv61v9d63b()
	{
		return "b72a746721e15adc436df836d3d58c31";
	}

	public static string v32a6a073ab7bd0e7a461v5b5e3v47ve()
	{
		return "ve177a8b8vec05v8b830d781vf118cb9";
	}

	public static string v664747931ce81ed9d9ba571v80e54a0()
	{
		return "v1c037f4d3a5304934e54vd7db59f1b3";
	}

	public static string db4846d0565cfbc05e469a352e3df7a1()
	{
		return "v1ab66bveeb1vb288dc70f626a02c5fe";
	}

	public static string v63835v3d164c4v45cvb19931316ed6e()
	{
		return "v528aa48bc1d7701ba9va80c1a9ee522";
	}

	public static string fb1607f11a6e16c9a1a4c512db2aca13()
	{
		return "vec330cbv11fd6fe17c336ffa5ac2d27";
	}

	public static string v1aava505f034v00dve77227a95ve11v()
	{
		return "c149854bfda7711e254ada37c324669a";
	}

	public static string fc11522aa10db8a2a0be778ac313ba52()
	{
		return "v76b1d1va9561d6vb564c33vb52fd270";
	}

	public static string vbcda0ad893ec2ba22fdvde68b70b9bd()
	{
		return "v7v934d4eev6vece69bc8caed2v7b409";
	}

	public static string c5d077341cd319bac83490d00f2c57e7()
	{
		return "aa8e41940bdde160a0d261624cdea56c";
	}

	public static string vaaec54305b8331cffa303d9c48b1f44()
	{
		return "vf159c601bb0bd47e1d1bd1fc9e7ccfc";
	}

	public static string vc7vec77715807v5c102a441ev02b0b8()
	{
		return "dba4d1cb3ce1e441d2d735cd9cf2d28a";
	}

	public static string v076b22v0v416v55eae6d40db0a0453e()
	{
		return "fc7e9c12f1388450181be38c49d320d2";
	}

	/// <summary>
	/// Another fixed literal with no dependence on session fields, settings or time.
	/// </summary>
	public static string v00f04ff0a245ecc77d7860vf4c37414()
	{
		return "ed3f3e6c3653164d1e62fc06bf2a9cda";
	}

	public static string v351d22672df36aev3fc3dda20a4v696()
	{
		return "f9d653a8cabe96033d6958ae7286ff26";
	}

	public static string aa694482398f7f9de9b1613fc84a053f()
	{
		return "a21018ec91bf3ddead5d67718b864de0";
	}

	public static string vv7445860e25e7990dbc289ffb099afb()
	{
		return "vf3652522bf7f39357c921978ad59160";
	}

	public static string v9d985d7fa24ac87a250d0d89b19b686()
	{
		return "v7edebce5d1b91a847bd9488ad4dd89f";
	}

	public static string f3da8b72e99b63595c87d6fc82112d88()
	{
		return "v6vc3accve8b51c5349822ed4fc36f93";
	}

	public static string vc641bv495894baac0v1f0vf51f79769()
	{
		return "v0331f9be6v7dc1dd59cbe45e1543vd6";
	}

	public static string e79708d3510b4dabe250a34f83cd2510()
	{
		return "b95d17082d2055bdb6e979281a3cc3e7";
	}

	public static string v545v8d35579c3ebv93e5400fa7c1dd0()
	{
		return "c71e498a44ea18fb52b7e7ae9cb4f19d";
	}

	public static string beba9386730df17e60e957f1b3b3ae11()
	{
		return "v4f8457b6a7av46vb0ca2eab5484eaf5";
	}

	public static string ca09e23b33f9912b4cfc9de321facfeb()
	{
		return "fc18d95439563c97e26fe8e26e04639b";
	}

	public static string va89eaf3ed8e5394c83bc6d94b756d25()
	{
		return "vba9023d85cb2d400v9v54b09436ae9f";
	}

	public static string a74131d47d896c619f350d3e0db4d289()
	{
		return "v14dffbb91ebv7580fa209d19v31v2af";
	}

	public static string vb4f5751v3vafcdbb58a803d1vdaf098()
	{
		return "vcva0ddc45aa2530e2de7441bec8f2cv";
	}

	public static string vb2e0a7bc778e96736v32c686v0abdv3()
	{
		return "f9a51570f3ff9d0e1bc56362f984f065";
	}

	public static string ve350ecad99c61cb15avbc2d33fa9f60()
	{
		return "ab319718871b3326bd640baa7fbb5735";
	}

	public static string a0ef068549ea29d4069630c2b01a1050()
	{
		return "d60fe840fc57b921617d93e767e37493";
	}

	public static string fc70026d200b42a6c41e4aca71f6928d()
	{
		return "vfad2ccd619398124d71680eaa8bcvaf";
	}

	public static string fc85f2d85fb450541be3ebeaa10481da()
	{
		return "a6422061a80d1c78737687d76d05e125";
	}

	public static string v8ca6c7f6603a124cve328970a61fd64()
	{
		return "eef2e2e4ef89bfd4dae5ef9d1bd257ed";
	}

	/// <summary>
	/// Same pattern: a static method returning a constant, unaffected by SetData or by any property
	/// assignment.
	/// </summary>
	public static string vddcae00c2ba5d7fbf6c24f5v0av5b0f()
	{
		return "v1ad5846559bb3f68v87evc794000ee5";
	}

	public static string v594ab52216d722f62e5bdfv81afe711()
	{
		return "c72e566528518a8387cdc4a5111e5014";
	}

	public static string v0veafb4caf602980c5e45ea109901cf()
	{
		return "v8ec3fc12a407b014fdb828b0f4fvcd7";
	}

	public static string a052adb44e3ba91efd5691e5b4604972()
	{
		return "v2e29fa857ev1308bb168avec9bb33f8";
	}

	public static string vc233838a61fde9d259523ve9422v11v()
	{
		return "ed50886c213159f64b47cc5209a9aeb7";
	}

	public static string vf11v725d7c5218b05d4a5b3ee1dvf54()
	{
		return "vfv699efvb0ve978602ev1aeda751488";
	}

	public static string v12v17fv00v2bfv46a72veb2eee78b2a()
	{
		return "d8758f7eb42dc6b020d960850cecc917";
	}

	public static string v6ce60b2d8eb8cbc768vef7c6551105b()
	{
		return "eed0d0399b09c03cf0b30036522c88e3";
	}

	public static string v6bf2d5c85ba5934c276297f39vbd2d9()
	{
		return "v7c0vc9c2e612751aafb7bde590v8171";
	}

	public static string b58e69994429e4f552f5562602212949()
	{
		return "v68v9v0d8fd60a59333b74b6864d5ad7";
	}

	public static string e6684cd1d80361dfeed037c722f6ef5e()
	{
		return "v9b4988cdddbvce009764b7981d49fc9";
	}

	public static string vc016bd4a149cvvvd14b98v80d0ad692()
	{
		return "v27c204ff6ccc29b4e786748397eed3f";
	}

	public static string v5d3a9c8cf419dd7701b63f037b9vfc7()
	{
		return "ba6c2f554a20c97dfd2d2ab5d47f7bba";
	}

	public static string ad6cd3a5019490fa679c0b8408a0ebc7()
	{
		return "v0778f5646ddd624dfc86518b08de0ae";
	}

	public static string v6vv08c33e4v6f42706a4eaaa68ec348()
	{
		return "bf358ddae7a7f92c2de1749f036e6d6b";
	}

	public static string dc70ab75f0b96d253ead80f01d698758()
	{
		return "v7c7fe9fc8b027ecb5951b80bd1510f2";
	}

	public static string d3d9413c54783bd47f098d68262f5ccf()
	{
		return "eb91a07ec51da7198e818de05a39b44b";
	}

	/// <summary>
	/// The last of the literal-returning methods. Like the rest, it holds no state and can be
	/// called from any thread.
	/// </summary>
	public static string fc48139b84bcf449a571726988047170()
	{
		return "v2499v12059da7455ec1fc74079a9b92";
	}
}
