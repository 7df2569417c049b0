<?xml version="1.0" encoding="utf-8"?>
<!-- The style program's own look: one style set, the controls' default look. -->
<styleLibrary>
  <styleSets>
    <styleSet name="Default" />
  </styleSets>
</styleLibrary>
