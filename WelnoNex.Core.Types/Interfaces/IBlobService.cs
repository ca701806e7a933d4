/*
 * Declares blob calls to get a Uri, ensure a container exists, and write or replace blob bytes.
 */
using System;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IBlobService
    {
        Uri GetUri();

        void CreateContainerIfNotExists(string containerName, BlobAccessLevel accessLevel);

        void CreateOrReplaceBlob(string containerName, string fileName, byte[] fileBytes);
    }
}
