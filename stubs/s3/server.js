// Stand-in for Amazon S3, for local runs and the tests: the served fake S3 server s3rver (npm),
// on 127.0.0.1 over a folder of this run (one object a file under <folder>/<bucket>/). It
// creates the buckets of the backup stand-in's S3 settings (../backup-service/data.json) and
// seeds them with the files of its new backups, each at the key that the program uses: the
// backup's path followed by the file name, with as many bytes as the file's tamanho. The program
// reaches S3 through Amazon.S3.IO, where "\" separates folders and stands for "/" in the key, so
// the path 1234\101\ and the file FOLHA.ZIP are the object 1234/101/FOLHA.ZIP.
// s3rver takes the access key and secret key S3RVER, which data.json's S3 settings hold.
//
//   node stubs/s3/server.js [port] [folder]      (port 4568 and a new temporary folder by default)
'use strict';
const fs = require('fs');
const os = require('os');
const path = require('path');
const http = require('http');
const S3rver = require('s3rver');

const port = Number(process.argv[2] || 4568);
const directory = process.argv[3] || fs.mkdtempSync(path.join(os.tmpdir(), 'backuponline-s3-'));
const data = JSON.parse(fs.readFileSync(path.join(__dirname, '..', 'backup-service', 'data.json'), 'utf8'));

const objetos = data.backups.flatMap(b => {
  const linha = data.linhas.find(l => l.id === b.idlinha);
  const s3 = data.s3.find(s => s.id === (linha || {}).ids3_linha);
  return s3 ? b.arquivos.map(a => ({ bucket: s3.bucket, key: (b.path + a.nome).replace(/\\/g, '/'), tamanho: a.tamanho })) : [];
});

// s3rver takes requests without a signature; the seed goes in through its own S3 API.
const put = o => new Promise((resolve, reject) => {
  const req = http.request({ host: '127.0.0.1', port, method: 'PUT', path: `/${o.bucket}/${o.key}` }, res => {
    res.resume();
    res.on('end', () => (res.statusCode === 200 ? resolve() : reject(new Error(`PUT ${o.key}: ${res.statusCode}`))));
  });
  req.on('error', reject);
  req.end(Buffer.alloc(o.tamanho, o.key));
});

new S3rver({ address: '127.0.0.1', port, directory, silent: true, configureBuckets: data.s3.map(s => ({ name: s.bucket })) })
  .run()
  .then(() => Promise.all(objetos.map(put)))
  .then(() => console.log(`s3 stand-in (s3rver) on http://127.0.0.1:${port}/ over ${directory}, ${objetos.length} objects`))
  .catch(e => { console.error(e.message); process.exit(1); });
