/*
 * Exposes PELVORIA.CSharp.BasicSetting under the Mode namespace by inheriting it unchanged.
 */
namespace PELVORIA.Mode {
	class BasicSetting:PELVORIA.CSharp.BasicSetting {}
}
