/*
 * Checks that a managed callback object can be reached through a native wrapper structure. Each
 * test registers an implementation of a callback interface in the wrapper's m_Callback slot, calls
 * it through Module1 with chosen arguments, then frees the slot. The expected result is the int
 * the invoke call returns: 1 where the managed method gave true and 0 where it gave false. The
 * last test copies a slot into a second wrapper and frees the original. It then checks that the
 * copy still answers, and that each free leaves m_hCallback at IntPtr.Zero.
 */
using System;
using IDRSNET.AdvancedPrepro;
using Xunit;

namespace IDRSNET.Tests
{
    /// <summary>
    /// Plays the engine's part: holds the native wrappers and calls back through Module1.
    /// </summary>
    public unsafe class CallbackTests
    {
        private class BrightPixels : IBinarizationCB
        {
            public bool RemovePixel(byte ucRed, byte ucGreen, byte ucBlue)
            {
                // The sum is an int, so three bytes of up to 255 each cannot overflow. Worked
                // case: 200, 210 and 220 give 630 / 3 = 210, above 128, so the pixel goes; 10, 20
                // and 30 give 20, so it stays. An average of exactly 128 stays.
                return (ucRed + ucGreen + ucBlue) / 3 > 128;
            }
        }

        private class SmallBlobs : IDespeckleCB
        {
            public bool RemoveBlobTest(int iBlobHeight, int iBlobWidth, int iBlobPixelsCount)
            {
                // Only the pixel count decides. The test's 2 by 1 blob of 2 pixels goes, and the 3
                // by 3 blob of 9 pixels stays.
                return iBlobPixelsCount < 4;
            }
        }

        [Fact]
        public void BinarizationCallbackDecidesWhichPixelsGo()
        {
            CBinarizationCBWrapper wrapper = new CBinarizationCBWrapper();
            // Taking the address of the local works because the wrapper is an unmanaged value on
            // the stack. The managed object is held in it only as the m_hCallback handle, and the
            // free at the end releases that handle again.
            Module1.CreateBinarizationHandle(&wrapper.m_Callback, new BrightPixels());

            Assert.Equal(1, Module1.InvokeRemovePixel(&wrapper, 200, 210, 220));
            Assert.Equal(0, Module1.InvokeRemovePixel(&wrapper, 10, 20, 30));

            Module1.FreeBinarizationHandle(&wrapper.m_Callback);
        }

        [Fact]
        public void DespeckleCallbackDecidesWhichBlobsGo()
        {
            CDespeckleCBWrapper wrapper = new CDespeckleCBWrapper();
            Module1.CreateDespeckleHandle(&wrapper.m_Callback, new SmallBlobs());

            Assert.Equal(1, Module1.InvokeRemoveBlobTest(&wrapper, 2, 1, 2));
            Assert.Equal(0, Module1.InvokeRemoveBlobTest(&wrapper, 3, 3, 9));

            Module1.FreeDespeckleHandle(&wrapper.m_Callback);
        }

        [Fact]
        public void CopiesOutliveTheFreedOriginalAndFreeZeroesTheSlot()
        {
            CBinarizationCBWrapper binarization = new CBinarizationCBWrapper();
            CBinarizationCBWrapper binarizationCopy = new CBinarizationCBWrapper();
            Module1.CreateBinarizationHandle(&binarization.m_Callback, new BrightPixels());
            // The copy is made while the original is still registered. The asserts below show that
            // it still reaches the BrightPixels object after the original slot is freed.
            Module1.CopyBinarizationHandle(&binarizationCopy.m_Callback, &binarization.m_Callback);
            Module1.FreeBinarizationHandle(&binarization.m_Callback);

            Assert.Equal(IntPtr.Zero, binarization.m_Callback.m_hCallback);
            // 255, 255 and 255 average to 255, above 128, so the copy's call gives 1.
            Assert.Equal(1, Module1.InvokeRemovePixel(&binarizationCopy, 255, 255, 255));
            Module1.FreeBinarizationHandle(&binarizationCopy.m_Callback);
            Assert.Equal(IntPtr.Zero, binarizationCopy.m_Callback.m_hCallback);

            CDespeckleCBWrapper despeckle = new CDespeckleCBWrapper();
            CDespeckleCBWrapper despeckleCopy = new CDespeckleCBWrapper();
            Module1.CreateDespeckleHandle(&despeckle.m_Callback, new SmallBlobs());
            Module1.CopyDespeckleHandle(&despeckleCopy.m_Callback, &despeckle.m_Callback);
            Module1.FreeDespeckleHandle(&despeckle.m_Callback);

            Assert.Equal(IntPtr.Zero, despeckle.m_Callback.m_hCallback);
            // A blob of 1 pixel is under the limit of 4, so 1 is expected.
            Assert.Equal(1, Module1.InvokeRemoveBlobTest(&despeckleCopy, 1, 1, 1));
            Module1.FreeDespeckleHandle(&despeckleCopy.m_Callback);
            Assert.Equal(IntPtr.Zero, despeckleCopy.m_Callback.m_hCallback);
        }
    }
}
