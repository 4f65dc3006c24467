// Stand-in for the CEP web service that Solsatro.ToolKit's CepReverence client calls (SOAP 1.1,
// namespace "CepService", operation retornarLogradouro). It is not the real service: it answers
// from ceps.csv beside it. Usage: node server.js [port]  (default 8731, on 127.0.0.1).
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');

const port = Number(process.argv[2] || process.env.CEP_SERVICE_PORT || 8731);
const ACTION = 'CepService/retornarLogradouro';

// One line a CEP: cep;cidade;logradouro;bairro;tipo_logradouro;uf (first line is the header).
const ceps = new Map();
for (const line of fs.readFileSync(path.join(__dirname, 'ceps.csv'), 'utf8').split(/\r?\n/).slice(1)) {
  if (!line.trim()) continue;
  const [cep, ...campos] = line.split(';');
  ceps.set(cep.replace(/\D/g, ''), campos);
}

const escapeXml = s => s.replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;');
const unescapeXml = s => s.replace(/&lt;/g, '<').replace(/&gt;/g, '>').replace(/&quot;/g, '"')
  .replace(/&apos;/g, "'").replace(/&#(\d+);/g, (_, n) => String.fromCharCode(n)).replace(/&amp;/g, '&');

const envelope = body => '<?xml version="1.0" encoding="utf-8"?>' +
  '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>' + body + '</s:Body></s:Envelope>';

function fault(res, text) {
  res.writeHead(500, { 'Content-Type': 'text/xml; charset=utf-8' });
  res.end(envelope('<s:Fault><faultcode>s:Client</faultcode><faultstring>' + escapeXml(text) +
    '</faultstring></s:Fault>'));
}

http.createServer((req, res) => {
  let body = '';
  req.setEncoding('utf8');
  req.on('data', chunk => { body += chunk; });
  req.on('end', () => {
    const action = (req.headers.soapaction || '').replace(/"/g, '');
    if (req.method !== 'POST' || action !== ACTION) {
      return fault(res, 'Unknown action: ' + action);
    }
    const m = /<(?:[\w.-]+:)?cep(?:\s[^>]*)?>([^<]*)<\/(?:[\w.-]+:)?cep>/.exec(body);
    const cep = m ? unescapeXml(m[1]) : '';
    // Order read by Consultar_CEP_WebService.BuscarCEP: city, street, district, street type, state.
    // An unknown CEP gets an empty list.
    const campos = ceps.get(cep.replace(/\D/g, '')) || [];
    console.log('retornarLogradouro(' + cep + '): ' + (campos.length ? campos.join(', ') : 'not found'));
    res.writeHead(200, { 'Content-Type': 'text/xml; charset=utf-8' });
    res.end(envelope('<retornarLogradouroResponse xmlns="CepService"><retornarLogradouroResult>' +
      campos.map(c => '<string>' + escapeXml(c) + '</string>').join('') +
      '</retornarLogradouroResult></retornarLogradouroResponse>'));
  });
}).listen(port, '127.0.0.1', () => console.log('CEP service stand-in on http://127.0.0.1:' + port + '/'));
