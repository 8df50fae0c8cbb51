/// <summary>
/// Int-backed enums that classify assets by broad category and by bundle use.
/// </summary>
public enum AssetType : int {
	/// <summary>
	/// Zero, so a default or uninitialized AssetType reads as Unknown.
	/// </summary>
	Unknown = 0,
	Animation = 1,
	Audio = 2,
	Lightmap = 3,
	Prefab = 4,
	Shader = 5,
	Texture = 6,
	Material = 7,
}

public enum BundleAssetType : int {
	AnimationClip = 0,
	GeneralTexture = 1,
	UIPrefab = 2,
	UITexture = 3,
	EffectPrefab = 4,
	CameraPrefab = 5,
	SoundClip = 6,
}
