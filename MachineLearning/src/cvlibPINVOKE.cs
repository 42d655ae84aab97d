using System;
using System.Runtime.InteropServices;

namespace MachineLearning {

// The native entry points that CvPair32s32f calls, in the native module cvlib. Nothing calls them at run time.
class cvlibPINVOKE {
  [DllImport("cvlib", EntryPoint="CSharp_delete_CvPair32s32f")]
  public static extern void delete_CvPair32s32f(HandleRef jarg1);

  [DllImport("cvlib", EntryPoint="CSharp_CvPair32s32f_i_set")]
  public static extern void CvPair32s32f_i_set(HandleRef jarg1, int jarg2);

  [DllImport("cvlib", EntryPoint="CSharp_CvPair32s32f_i_get")]
  public static extern int CvPair32s32f_i_get(HandleRef jarg1);

  [DllImport("cvlib", EntryPoint="CSharp_CvPair32s32f_val_set")]
  public static extern void CvPair32s32f_val_set(HandleRef jarg1, float jarg2);

  [DllImport("cvlib", EntryPoint="CSharp_CvPair32s32f_val_get")]
  public static extern float CvPair32s32f_val_get(HandleRef jarg1);
}

}
