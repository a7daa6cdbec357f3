using System;

delegate int _JniMarshal_PPIII_I (nint jnienv, nint klass, int p0, int p1, int p2);
delegate nint _JniMarshal_PPII_L (nint jnienv, nint klass, int p0, int p1);
/// <summary>
/// Reads as int, reference, two sbytes, three ints, returning a reference; the next line has the
/// same shape minus the last int.
/// </summary>
delegate nint _JniMarshal_PPILBBIII_L (nint jnienv, nint klass, int p0, nint p1, sbyte p2, sbyte p3, int p4, int p5, int p6);
delegate nint _JniMarshal_PPILBBII_L (nint jnienv, nint klass, int p0, nint p1, sbyte p2, sbyte p3, int p4, int p5);
delegate nint _JniMarshal_PPILIII_L (nint jnienv, nint klass, int p0, nint p1, int p2, int p3, int p4);
delegate void _JniMarshal_PPILIII_V (nint jnienv, nint klass, int p0, nint p1, int p2, int p3, int p4);
delegate void _JniMarshal_PPILI_V (nint jnienv, nint klass, int p0, nint p1, int p2);
delegate nint _JniMarshal_PPILLII_L (nint jnienv, nint klass, int p0, nint p1, nint p2, int p3, int p4);
delegate void _JniMarshal_PPIL_V (nint jnienv, nint klass, int p0, nint p1);
/// <summary>
/// JNI booleans appear here as C# bool, both as the argument and as the return.
/// </summary>
delegate bool _JniMarshal_PPIZ_Z (nint jnienv, nint klass, int p0, bool p1);
delegate nint _JniMarshal_PPI_L (nint jnienv, nint klass, int p0);
/// <summary>
/// One int in and nothing out, the same shape as an (I)V method such as onStatusChanged.
/// </summary>
delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
delegate bool _JniMarshal_PPI_Z (nint jnienv, nint klass, int p0);
delegate nint _JniMarshal_PPJ_L (nint jnienv, nint klass, long p0);
delegate void _JniMarshal_PPJ_V (nint jnienv, nint klass, long p0);
delegate void _JniMarshal_PPLII_V (nint jnienv, nint klass, nint p0, int p1, int p2);
delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
delegate void _JniMarshal_PPLJ_V (nint jnienv, nint klass, nint p0, long p1);
delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
delegate void _JniMarshal_PPLZ_V (nint jnienv, nint klass, nint p0, bool p1);
delegate int _JniMarshal_PPL_I (nint jnienv, nint klass, nint p0);
delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
/// <summary>
/// One reference in and nothing out, the same shape as a (L...;)V method such as finishEvent.
/// </summary>
delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
delegate int _JniMarshal_PPZ_I (nint jnienv, nint klass, bool p0);
delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
/// <summary>
/// The only delegate returning long, the J code.
/// </summary>
delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
