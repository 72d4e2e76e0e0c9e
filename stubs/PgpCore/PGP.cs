// Stand-in for PgpCore (EncryptionKeys, PGP.EncryptFileAsync): encrypts a file to an OpenPGP public
// key with BouncyCastle (AES-256 with integrity packet, ZIP compression, binary literal data).
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace PgpCore;

public sealed class EncryptionKeys
{
    internal PgpPublicKey ClaveCifrado { get; }

    /// <summary>Reads an armored or binary public key file and takes its first encryption key.</summary>
    public EncryptionKeys(FileInfo publicKeyFile)
    {
        using var archivo = publicKeyFile.OpenRead();
        using var entrada = PgpUtilities.GetDecoderStream(archivo);
        ClaveCifrado = new PgpPublicKeyRingBundle(entrada).GetKeyRings()
            .SelectMany(anillo => anillo.GetPublicKeys())
            .FirstOrDefault(clave => clave.IsEncryptionKey)
            ?? throw new ArgumentException("The key file holds no encryption key.", nameof(publicKeyFile));
    }
}

public sealed class PGP(EncryptionKeys encryptionKeys)
{
    public async Task EncryptFileAsync(FileInfo inputFile, FileInfo outputFile, bool armor = true)
    {
        await using var salida = outputFile.Create();
        Stream destino = armor ? new ArmoredOutputStream(salida) : salida;
        var cifrador = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, true, new SecureRandom());
        cifrador.AddMethod(encryptionKeys.ClaveCifrado);
        await using (var cifrado = cifrador.Open(destino, new byte[1 << 16]))
        await using (var comprimido = new PgpCompressedDataGenerator(CompressionAlgorithmTag.Zip).Open(cifrado))
        await using (var literal = new PgpLiteralDataGenerator().Open(comprimido, PgpLiteralData.Binary, inputFile.Name, inputFile.Length, inputFile.LastWriteTimeUtc))
        await using (var entrada = inputFile.OpenRead())
            await entrada.CopyToAsync(literal);
        if (armor) destino.Dispose();
    }
}
