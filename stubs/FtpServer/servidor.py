# Stand-in FTP server: pyftpdlib on 127.0.0.1, with TLS required on login and transfers (explicit FTPS).
# python3 servidor.py PORT FOLDER USER PASSWORD CERT.pem  (CERT.pem holds the key and the certificate)
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import TLS_FTPHandler
from pyftpdlib.servers import FTPServer

puerto, carpeta, usuario, clave, certificado = sys.argv[1:6]
usuarios = DummyAuthorizer()
usuarios.add_user(usuario, clave, carpeta, perm="elradfmwMT")
TLS_FTPHandler.authorizer = usuarios
TLS_FTPHandler.certfile = certificado
TLS_FTPHandler.tls_control_required = True
TLS_FTPHandler.tls_data_required = True
FTPServer(("127.0.0.1", int(puerto)), TLS_FTPHandler).serve_forever()
