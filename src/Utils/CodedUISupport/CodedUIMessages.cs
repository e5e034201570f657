/*
 * Names the kinds of Coded UI messages; NotIdentified is value 0, the enum's default.
 */
namespace DevExpress.Utils.CodedUISupport {

	internal enum CodedUIMessages {
		NotIdentified,
		DevExpressCodedUIMessage,
		IdentifyDxControl,
		ParentHandleRequest,
		InitIpcConnection,
		SaveUtilsAssemblyPath
	}

}
