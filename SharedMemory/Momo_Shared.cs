/*
 * Passes one text message between processes through a named 1000-byte memory-mapped block, which
 * the static constructor opens once per process. WriteData stores UTF-8 bytes at offset zero,
 * ReadData decodes the whole block, and ClearData zeroes it. Each call maps its own short-lived
 * view.
 */
using System;
using System.IO.MemoryMappedFiles;
using System.Text;

namespace SharedMemory
{
    public static class Momo_Shared
    {
        private static MemoryMappedFile memoryMappedFile;

        static Momo_Shared()
        {
            // Create or open the memory-mapped file shared between processes
            memoryMappedFile = MemoryMappedFile.CreateOrOpen("SharedMemoryFile", 1000); // 1000 bytes capacity
        }

        public static void WriteData(string data)
        {
            using (var viewAccessor = memoryMappedFile.CreateViewAccessor())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                // Zero-padded to the whole block, so a shorter message leaves no tail of an older one.
                Array.Resize(ref bytes, Math.Max(bytes.Length, 1000));
                viewAccessor.WriteArray(0, bytes, 0, bytes.Length);
            }
        }

        public static string ReadData()
        {
            using (var viewAccessor = memoryMappedFile.CreateViewAccessor())
            {
                byte[] bytes = new byte[1000];
                viewAccessor.ReadArray(0, bytes, 0, bytes.Length);
                // Decodes all 1000 bytes, then strips the zero padding, so a cleared block reads
                // back as an empty string.
                return Encoding.UTF8.GetString(bytes).Trim('\0');
            }
        }

        public static void ClearData()
        {
            using (var viewAccessor = memoryMappedFile.CreateViewAccessor())
            {
                byte[] bytes = new byte[1000];
                // A new byte array is all zeros, so this overwrites the whole block.
                viewAccessor.WriteArray(0, bytes, 0, bytes.Length);
            }
        }
    }
}
