/*
 * Wraps a native integer and float pair behind a handle, sends each property read and write to
 * native calls, and frees the native object once, on Dispose or finalization, only if the wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace MachineLearning {

public class CvPair32s32f : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CvPair32s32f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CvPair32s32f obj) {
    // A null wrapper gives a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CvPair32s32f() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing ownership here and zeroing the handle below make any later Dispose call skip
        // the delete.
        swigCMemOwn = false;
        cvlibPINVOKE.delete_CvPair32s32f(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public int i {
    set {
      cvlibPINVOKE.CvPair32s32f_i_set(swigCPtr, value);
    } 
    get {
      int ret = cvlibPINVOKE.CvPair32s32f_i_get(swigCPtr);
      return ret;
    } 
  }

  public float val {
    set {
      cvlibPINVOKE.CvPair32s32f_val_set(swigCPtr, value);
    } 
    get {
      float ret = cvlibPINVOKE.CvPair32s32f_val_get(swigCPtr);
      return ret;
    } 
  }
}

}
