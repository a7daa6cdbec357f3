/*
 * Native-sized integer enum binding two binarization modes, values 0 and 1.
 */
using System.CodeDom.Compiler;
using ObjCRuntime;

namespace CYRALIA {
	[Native]
	public enum SIISLP800BinarizationWrapper : long {
		Threshold = 0,
		ErrorDiffusion = 1
	}
}
