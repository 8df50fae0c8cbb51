/// <summary>
/// Enums for package stage, resource kind and server status; PackageStage is stored as a byte.
/// </summary>
public enum PackageStage : byte {
	InitialPackage = 0,
	CompletePackage = 1,
}

public enum ResourceKind : int {
	Config = 0,
	AssetBundle = 1,
	LuaCode = 2,
}

public enum ServerStatus : int {
	Normal = 0,
	Hot = 1,
	Recommend = 2,
	New = 3,
	Maintenance = 4,
}
