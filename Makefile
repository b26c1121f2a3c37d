Sunucu.exe: src/*.cs
	mcs -out:Sunucu.exe -r:System.ServiceModel -r:System.Runtime.Serialization src/*.cs
